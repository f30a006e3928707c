/*
 * Reads and writes rows of the VasetehLevel table in SQL Server and walks the parent links between
 * its rows. Every method opens its own SqlConnection from the connection string captured in the
 * constructor, runs one command, and lets using blocks close it. Errors never leave a method: each
 * is caught, shown in a message box, and turned into a fallback result such as null, 0, an empty
 * string or a partial list. Update calls GetById to load the stored row and compare its
 * myTimeStamp before writing. FindParentVasetehLevelIdUpToRootList calls GetParentNode once for
 * each step up the chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using System.Windows.Forms;
using Telbelor.WinUI.Forms;




namespace Telbelor.DA
{
    public class VasetehLevelDA
    {
        /// <summary>
        /// Copied once when the object is built, so a later change to SplashForm.ConStr does not
        /// reach an existing instance.
        /// </summary>
        string ConSTR;
        public VasetehLevelDA()
        {
                ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;

        }

        // بازگرداندن ردیف مورد نظر
        public VasetehLevelDATA GetById(int VasetehLevelId)
        {
            // Starts as an empty object, so any field whose column is NULL keeps its default
            // value; it is replaced by null when anything fails.
            VasetehLevelDATA theVasetehLevelData = new VasetehLevelDATA();

            using (SqlConnection Conn = new SqlConnection(ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select * from VasetehLevel where VasetehLevelId=@VasetehLevelId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehLevelId", VasetehLevelId);
                    try
                    {
                        Conn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            // When no row matches, Read returns false and the first IsDBNull call
                            // throws because no data is present, so the catch shows the message
                            // and null is returned; Update treats that null as a missing row.
                            dr.Read();

                            // Ordinals are looked up by name, so the reads below do not depend on
                            // the column order that select * produces.
                            int iVasetehId = dr.GetOrdinal("VasetehId");
                            int iLevelName = dr.GetOrdinal("LevelName");
                            int iLevelCode=dr.GetOrdinal("LevelCode");
                            int iParentVasetehLevelId = dr.GetOrdinal("ParentVasetehLevelId");
                            int imyTimeStamp = dr.GetOrdinal("myTimeStamp");

                            // The id is taken from the argument, not from the reader.
                            theVasetehLevelData.VasetehLevelId = VasetehLevelId;

                            if (!dr.IsDBNull(iVasetehId))
                                theVasetehLevelData.VasetehId = Convert.ToInt32(dr[iVasetehId]);

                            if (!dr.IsDBNull(iLevelName))
                                theVasetehLevelData.LevelName =(string) dr.GetString(iLevelName);

                            if (!dr.IsDBNull(iLevelCode))
                                theVasetehLevelData.LevelCode = (string)dr.GetString(iLevelCode);

                            if (!dr.IsDBNull(iParentVasetehLevelId))
                                theVasetehLevelData.ParentVasetehLevelId =Convert.ToInt32( dr[iParentVasetehLevelId]);

                           
                            // The row version is kept as raw bytes; Update compares it byte by
                            // byte with the copy the caller holds.
                            if (!dr.IsDBNull(imyTimeStamp))
                                theVasetehLevelData.MyTimeStamp = (byte[])dr[imyTimeStamp];
                        }
                    }
                    catch (Exception ex)
                    {
                        theVasetehLevelData = null;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return theVasetehLevelData;
        }


        public int Insert(VasetehLevelDATA VasetehLevelData)
        {
            int NewVasetehLevelId = 0;
            using (SqlConnection Conn = new SqlConnection(ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // INSERT and SELECT run as one batch; the INSERT yields no result set, so
                    // ExecuteScalar reads scope_identity(), the identity created by this insert in
                    // this scope.
                    cmd.CommandText = "Insert Into VasetehLevel (VasetehId, LevelName,LevelCode,ParentVasetehLevelId) values (@VasetehId, @LevelName,@LevelCode,@ParentVasetehLevelId) select scope_identity() as VasetehLevelId ";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehId", VasetehLevelData.VasetehId);
                    cmd.Parameters.AddWithValue("@LevelName", VasetehLevelData.LevelName);
                    cmd.Parameters.AddWithValue("@LevelCode", VasetehLevelData.LevelCode);
                    cmd.Parameters.AddWithValue("@ParentVasetehLevelId", VasetehLevelData.ParentVasetehLevelId);
                    
                    try
                    {
                        Conn.Open();
                        // scope_identity() is typed numeric, which is why Convert.ToInt32 is used
                        // rather than a cast; on any failure NewVasetehLevelId stays 0.
                        NewVasetehLevelId = Convert.ToInt32(cmd.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                          MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                    }
                }

            }
            return NewVasetehLevelId;
        }

        /// <summary>
        /// Reports its outcome through NetWorkCode: -1 when the stored row cannot be loaded, 1 when
        /// the caller's MyTimeStamp differs from the stored one and nothing is written, and 0
        /// otherwise, including when the UPDATE fails and only the error box is shown.
        /// </summary>
        public void Update(VasetehLevelDATA VasetehLevelData,out int NetWorkCode)
        {
            NetWorkCode = 0;
            VasetehLevelDATA dtTemp = GetById(VasetehLevelData.VasetehLevelId);
            if (dtTemp == null)
            {
                NetWorkCode = -1;
                return;
            }
            //مقایسه این ردیف در حافظه با ردیف موجود در پایگاه داده
            //بررسی برابر بودن دو زمان پایگاه داده
            int i;
            // The loop length comes from the stored stamp, and each byte is compared as a string.
            // Example: stamps {0,0,7,209} and {0,0,7,210} differ at index 3, so the method sets
            // code 1 and returns before any write.
            i = dtTemp.MyTimeStamp.GetLength(0);
            for (int j = 0; j < i; j++)
            {
                string z1, z2;
                z1 = VasetehLevelData.MyTimeStamp.GetValue(j).ToString();
                z2 = dtTemp.MyTimeStamp.GetValue(j).ToString();
                if (z1 != z2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }

            using (SqlConnection Conn = new SqlConnection(ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "update VasetehLevel set VasetehId=@VasetehId,LevelName=@LevelName ,LevelCode=@LevelCode ,ParentVasetehLevelId=@ParentVasetehLevelId  where VasetehLevelId=@VasetehLevelId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehId", VasetehLevelData.VasetehId);
                    cmd.Parameters.AddWithValue("@LevelName", VasetehLevelData.LevelName);
                    cmd.Parameters.AddWithValue("@LevelCode", VasetehLevelData.LevelCode);
                    cmd.Parameters.AddWithValue("@ParentVasetehLevelId", VasetehLevelData.ParentVasetehLevelId);
                    
                    // VasetehLevelId appears only in the WHERE clause, so the key of the row is
                    // never changed.
                    cmd.Parameters.AddWithValue("@VasetehLevelId", VasetehLevelData.VasetehLevelId);

                    try
                    {
                        Conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                          MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }

            }
        }

        //  بازگرداندن همه ردیف های جدول با  فیلتر و مرتب سازی


        public IList<VasetehLevelDTO> FindDTO(string Criteria)
        {
            // Builds one DTO per level, holding the level's own Customer code and name and the
            // code and name of the Customer whose CustomerId equals the level's
            // ParentVasetehLevelId.
            IList<VasetehLevelDTO> theVasetehLevelDTO = new List<VasetehLevelDTO>();

            using (SqlConnection Conn = new SqlConnection(ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    // Both joins are INNER, so a level is listed only when its VasetehId and its
                    // ParentVasetehLevelId each match a CustomerId; TOP (100) PERCENT returns
                    // every row.
                    cmd.CommandText = "SELECT     TOP (100) PERCENT dbo.VasetehLevel.VasetehLevelId, dbo.VasetehLevel.LevelCode, dbo.VasetehLevel.LevelName, " +
                                      " dbo.Customer.CustomerCode AS VasetehCode, dbo.Customer.FullName AS VasetehName, b.ParentVasetehCode, b.ParentVasetehName " +
                                        " FROM         dbo.VasetehLevel INNER JOIN   " +
                                                    "    dbo.Customer ON dbo.VasetehLevel.VasetehId = dbo.Customer.CustomerId INNER JOIN  " +
                                                    "   (SELECT     VasetehLevelId, ParentVasetehCode, ParentVasetehName    " +
                                                    "    FROM         (SELECT     TOP (100) PERCENT VasetehLevel_1.VasetehLevelId, Customer_1.CustomerCode AS ParentVasetehCode,  " +
                                                     "     Customer_1.FullName AS ParentVasetehName    " +
                                                     "    FROM         dbo.VasetehLevel AS VasetehLevel_1 INNER JOIN    " +
                                                     "    dbo.Customer AS Customer_1 ON VasetehLevel_1.ParentVasetehLevelId = Customer_1.CustomerId) AS a) AS b ON     " +
                                                     "    b.VasetehLevelId = dbo.VasetehLevel.VasetehLevelId "; 
                    // Criteria is appended verbatim after the final join condition, which already
                    // ends in a space. It must therefore hold whole SQL clauses such as WHERE or
                    // ORDER BY, or be empty to return every row. No parameters are added, so any
                    // values must already be written into the text.
                    cmd.CommandText += Criteria;
                    cmd.Parameters.Clear();

                    try
                    {
                        Conn.Open();
                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                VasetehLevelDTO theVasetehLevelData = new VasetehLevelDTO();
                                // The id is cast directly, so its column must be int; the text
                                // columns go through ToString, which turns a DBNull into an empty
                                // string.
                                theVasetehLevelData.VasetehLevelId = (int)dr["VasetehLevelId"];
                                theVasetehLevelData.LevelCode = dr["LevelCode"].ToString();
                                theVasetehLevelData.LevelName = dr["LevelName"].ToString();
                                theVasetehLevelData.VasetehCode = dr["VasetehCode"].ToString();
                                theVasetehLevelData.VasetehName = dr["VasetehName"].ToString();
                                theVasetehLevelData.ParentVasetehCode = dr["ParentVasetehCode"].ToString();
                                theVasetehLevelData.ParentVasetehName = dr["ParentVasetehName"].ToString();



                                theVasetehLevelDTO.Add(theVasetehLevelData);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On failure the list keeps the rows read before the error, so the caller
                        // may get a partial or empty list.
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return theVasetehLevelDTO;

        }

        /// <summary>
        /// Runs the stored procedure RETURN_MAX_VasetehLevelCode and returns its scalar as text. A
        /// DBNull result becomes an empty string. An empty result set makes ToString throw, so the
        /// catch shows the error and the initial empty string is returned.
        /// </summary>
        public string RetMaxProductMainGroupCode()
        {
            string S = "";
            using (SqlConnection Conn = new SqlConnection(ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "RETURN_MAX_VasetehLevelCode";
                    cmd.Parameters.Clear();

                    try
                    {
                        Conn.Open();
                        object nextVasetehLevelCode = cmd.ExecuteScalar();
                        S = nextVasetehLevelCode.ToString();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                          MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }

            }
            return S;
        }

      
        /// <summary>
        /// Looks up by VasetehId, not VasetehLevelId, and returns ParentVasetehLevelId from the
        /// first row read. Returns 0 when that column is NULL, when no row exists (the read then
        /// throws and a message box appears), or on any other error.
        /// </summary>
        private int GetParentNode(int VasetehId)
        {
            int i = 0;
            using (SqlConnection Conn = new SqlConnection(ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = Conn;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "select ParentVasetehLevelId from VasetehLevel where VasetehId=@VasetehId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@VasetehId", VasetehId);
                    try
                    {
                        Conn.Open();

                        using (SqlDataReader dr = cmd.ExecuteReader())
                        {
                            dr.Read();
                            int iParentVasetehLevelId = dr.GetOrdinal("ParentVasetehLevelId");

                            if (!dr.IsDBNull(iParentVasetehLevelId))
                                i = Convert.ToInt32(dr[iParentVasetehLevelId]);
                        }
                    }
                    catch (Exception ex)
                    {
                        i = 0;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Walks up the chain by feeding each parent id back into GetParentNode as the next
        /// VasetehId, collecting every parent seen but not the starting id. It stops on 0 or when a
        /// row is its own parent. Example: with 7→4, 4→2 and 2→0, a call with 7 returns [4, 2]. If
        /// 2 pointed to itself instead, the result would still be [4, 2].
        /// </summary>
        public IList<int> FindParentVasetehLevelIdUpToRootList(int VasetehId)
        {
            IList<int> list = new List<int>();
            int temp = GetParentNode(VasetehId);

            while (temp != VasetehId && temp != 0)
            {
                list.Add(temp);
                VasetehId = temp;
                temp = GetParentNode(VasetehId);
                if(temp==0)
                    break;
            }

            return list;

        }

    }
}
