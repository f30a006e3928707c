/*
 * Reads and writes rows of the Anbar table through ADO.NET, opening a new SqlConnection for each
 * call from the connection string taken at construction. Each method builds its own SqlCommand,
 * catches every exception, passes the message to MsgBox.ShowMessage and returns a default result
 * instead of throwing. Update calls GetById to reload the stored row and compares its myTimeStamp
 * bytes with the caller's copy before it writes. Delete looks in Product_Anbar for references
 * before it removes a row. A separate query unions view_1 from two named databases into one
 * DataSet.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Telbelor.Model.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;
namespace Telbelor.DA
{
    public class AnbarDA
    {
        /// <summary>
        /// Copied from SplashForm.ConStr when the instance is created, so a later change to that
        /// static value does not reach an instance that already exists.
        /// </summary>
        private string _ConSTR;

        public AnbarDA()
        {
            _ConSTR = SplashForm.ConStr;
        }
        /// <summary>
        /// Fills a DataSet table named Anbar with every AnbarId and AnbarName, ordered by AnbarId.
        /// On failure the message is shown and the DataSet is still returned, possibly without that
        /// table, so callers should check Tables before indexing it.
        /// </summary>
        public DataSet FindAllAnbar()
        {
            DataSet DS =new DataSet();
            using( SqlConnection Con =new SqlConnection(_ConSTR))
            {
                using(SqlCommand Com =new SqlCommand())
                {
                    Com.Connection =Con;
                    Com.CommandType =CommandType.Text ;
                    // TOP (100) PERCENT keeps every row; the ORDER BY alone decides the row order.
                    Com.CommandText = " SELECT     TOP (100) PERCENT AnbarId, AnbarName  FROM         dbo.Anbar  ORDER BY AnbarId";
                    Com.Parameters.Clear ();
                    try
                    {
                        Con.Open ();
                        using (SqlDataAdapter DA = new SqlDataAdapter(Com))
                        {
                            DA.SelectCommand = Com;
                            // A CommandTimeout of zero lets the query run with no time limit.
                            DA.SelectCommand.CommandTimeout = 0;
                            // The connection is already open, so Fill leaves it open and the using
                            // block closes it.
                            DA.Fill(DS, "Anbar");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0 ,ex.Message.ToString(),"خطا  ","تائید" );
                    }
                }
            }
            return (DS);
        }
        /// <summary>
        /// Returns a new AnbarDATA whose AnbarId is the argument and whose other fields are copied
        /// from the row; a NULL column leaves that field at its default. Any exception makes the
        /// result null, and Update reads that null as a row that cannot be loaded.
        /// </summary>
        public AnbarDATA GetById(int Anbar_Id)
        {
            AnbarDATA Anbar_DATA = new AnbarDATA();
            using(SqlConnection Con =new SqlConnection(_ConSTR))
            {
                using(SqlCommand Com =new SqlCommand())
                {
                    Com.Connection =Con;
                    Com.CommandType =CommandType.Text;
                    Com.CommandText = "select AnbarName,AnbarAddress,Description,myTimeStamp from Anbar where AnbarId=@AnbarId";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@AnbarId", Anbar_Id);
                    try
                    {
                        Con.Open ();
                        using(SqlDataReader DR = Com.ExecuteReader ())
                        {
                            // Only the first row is read. When no row matches, the IsDBNull calls
                            // below throw on the reader, so the catch path shows the message and
                            // returns null.
                            DR.Read();
                            
                            int AnbarName_Index=DR.GetOrdinal ("AnbarName");
                            int AnbarAddress_Index=DR.GetOrdinal ("AnbarAddress");
                            int Description_Index=DR.GetOrdinal ("Description");
                            int myTimeStamp_Index=DR.GetOrdinal ("myTimeStamp");
                            Anbar_DATA.AnbarId=Anbar_Id;

                                if (!DR.IsDBNull(AnbarName_Index ))
                                {
                                    Anbar_DATA.AnbarName =DR.GetString(AnbarName_Index );
                                }
                                if (!DR.IsDBNull (AnbarAddress_Index ))
                                {
                                    Anbar_DATA.AnbarAddress=DR.GetString(AnbarAddress_Index );
                                }
                                if (!DR.IsDBNull (Description_Index ))
                                {
                                    Anbar_DATA.Description =DR.GetString(Description_Index);
                                }
                                if (!DR.IsDBNull(myTimeStamp_Index ))
                                {
                                    // myTimeStamp is kept as a raw byte array so that Update can
                                    // compare it byte by byte with the copy the caller loaded
                                    // earlier.
                                    Anbar_DATA.MyTimeStamp =(byte[]) DR[myTimeStamp_Index ];
                                }
                        }
                    }
                    catch (Exception ex)
                    {
                       Anbar_DATA=null;
                       MsgBox.ShowMessage(0, ex.Message.ToString(), "خطا  ", "تائید");
                    }
                }
            }
            return (Anbar_DATA);
        }
        /// <summary>
        /// Runs the InsertToAnbar stored procedure and returns the first column of its first row as
        /// an int. Convert.ToInt32 turns a null scalar into 0, and the catch also sets 0, so 0
        /// covers both an empty result and a failure.
        /// </summary>
        public int Insert(AnbarDATA AnbarData)
        {
            int ReturnValue=0;
            using(SqlConnection Con =new SqlConnection(_ConSTR))
            {
                using(SqlCommand Com =new SqlCommand())
                {
                    Com.Connection =Con;
                    Com.CommandType =CommandType.StoredProcedure ;
                    Com.CommandText = "InsertToAnbar";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@AnbarName", AnbarData.AnbarName);
                    Com.Parameters.AddWithValue("@AnbarAddress", AnbarData.AnbarAddress);
                    Com.Parameters.AddWithValue("@Description", AnbarData.Description);
                    try
                    {
                        Con.Open ();
                        ReturnValue= Convert.ToInt32(Com.ExecuteScalar ());

                    }
                    catch (Exception ex)
                    {
                        ReturnValue=0;
                        MsgBox.ShowMessage(0, ex.Message.ToString(), "خطا  ", "تائید");
                    }
                }
            }
            return ReturnValue;
        }
        
        
        /// <summary>
        /// Optimistic concurrency check. NetWorkCode is -1 when GetById returns null, 1 when the
        /// caller's MyTimeStamp differs from the stored one, and 0 once the UPDATE has been
        /// attempted. The first two cases write nothing. A failed UPDATE is only shown, and
        /// NetWorkCode stays 0.
        /// </summary>
        public void Update(AnbarDATA AnbarData,out int NetWorkCode)
        {
            NetWorkCode=0;
            AnbarDATA Anbar_DataTemp = GetById(AnbarData.AnbarId);
            if(Anbar_DataTemp==null)
            {
                NetWorkCode=-1;
                return;
            }
            // The loop runs over the stored array's length, so the caller's array must be at least
            // that long. Bytes are compared through their string form: stored 0x1A against new
            // 0x1B gives "26" and "27", which differ, so the method returns 1.
            int CountDataTimeStamp = Anbar_DataTemp.MyTimeStamp.GetLength(0);
            for(int i=0;i<CountDataTimeStamp ;i++)
            {
                 string  NewDataTimeStamp =(AnbarData.MyTimeStamp.GetValue(i)).ToString();
                 string  OldDataTimeStamp =(Anbar_DataTemp.MyTimeStamp.GetValue(i)).ToString();
                 if(NewDataTimeStamp!=OldDataTimeStamp)
                 {
                    NetWorkCode=1;
                    return;
                 }
            }
            using(SqlConnection  Con =new SqlConnection (this._ConSTR ))
            {
                using(SqlCommand Com =new SqlCommand())
                {
                    Com.Connection =Con;
                    Com.CommandType =CommandType.Text;
                    // The UPDATE filters only on AnbarId; the version check happens in the
                    // earlier, separate read above.
                    Com.CommandText = "update Anbar set AnbarName=@AnbarName,AnbarAddress=@AnbarAddress,Description=@Description where AnbarId=@AnbarId";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@AnbarName", AnbarData.AnbarName);
                    Com.Parameters.AddWithValue("@AnbarAddress", AnbarData.AnbarAddress);
                    Com.Parameters.AddWithValue("@Description", AnbarData.Description);
                    Com.Parameters.AddWithValue("@AnbarId", AnbarData.AnbarId);
                    try
                    {
                        Con.Open ();
                        Com.ExecuteNonQuery ();
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message.ToString(), "خطا  ", "تائید");
                    }
                }
            }
        }
        

       
        
        /// <summary>
        /// Criteria is appended as written, so it must start with a space and be a complete SQL
        /// tail, for example " WHERE AnbarId = 3". An empty string lists every row. Each row
        /// becomes an AnbarDTO, and a NULL column leaves its field at the default. On error a
        /// MessageBox shows the message, and any rows already read stay in the returned list.
        /// </summary>
        public IList<AnbarDTO>  FindDTO(string Criteria)
        {
            IList<AnbarDTO> AnbarDTOList=new List<AnbarDTO>();
            using(SqlConnection Con =new SqlConnection (this._ConSTR ))
            {
                using(SqlCommand Com =new SqlCommand())
                {
                    Com.Connection =Con;
                    Com.CommandType =CommandType.Text;
                    Com.CommandText = "SELECT  AnbarId,AnbarName,AnbarAddress,Description FROM   dbo.Anbar";
                    Com.CommandText += Criteria;
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open ();
                        using (SqlDataReader DataReader = Com.ExecuteReader())
                        {
                            // Ordinals are looked up once before the loop because they are the
                            // same for every row of the result.
                            int AnbarId_Index = DataReader.GetOrdinal("AnbarId");
                            int AnbarName_Index = DataReader.GetOrdinal("AnbarName");
                            int AnbarAddress_Index = DataReader.GetOrdinal("AnbarAddress");
                            int Description_Index = DataReader.GetOrdinal("Description");
                            while (DataReader.Read())
                            {
                               AnbarDTO  AnbarDTO= new AnbarDTO();
                                if(!DataReader.IsDBNull(AnbarId_Index ))
                                {
                                    AnbarDTO .AnbarId= Convert.ToInt32(DataReader[AnbarId_Index]);
                                }
                                
                                if(!DataReader.IsDBNull(AnbarName_Index ))
                                {
                                    AnbarDTO .AnbarName = System.Convert.ToString(DataReader[AnbarName_Index]);
                                }
                                if(!DataReader.IsDBNull(AnbarAddress_Index ))
                                {
                                    AnbarDTO .AnbarAddress = System.Convert.ToString(DataReader[AnbarAddress_Index]); 
                                }
                                if(!DataReader.IsDBNull(Description_Index ))
                                {
                                    AnbarDTO .Description = System.Convert.ToString(DataReader[Description_Index]); 
                                }
                                AnbarDTOList.Add(AnbarDTO);
                                
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message.ToString());
                    }
                }
            }
            return AnbarDTOList ;
        }
        /// <summary>
        /// Removes the Anbar row only when no Product_Anbar row refers to it. It returns true after
        /// the DELETE runs, and false when a reference exists or an error occurs. The affected-row
        /// count is ignored, so true also comes back for an id that has no Anbar row.
        /// </summary>
        public bool Delete(int Anbar_Id)
        {
            bool Result=false;
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    Com.CommandText = " SELECT     *  FROM  dbo.Product_Anbar  WHERE     (AnbarId = @AnbarId)";
                    Com.Parameters.Clear();
                    Com.Parameters.AddWithValue("@AnbarId", Anbar_Id);
                    try
                    {
                        Con .Open();
                        using (SqlDataReader DR = Com.ExecuteReader())
                        {
                            DR.Read();
                            // HasRows tells whether the SELECT returned any row, whatever the Read
                            // call above returned.
                            if(!DR.HasRows )
                            {
                                // The reader must be closed before Com2 runs on the same
                                // connection, because without MARS a SqlConnection allows only one
                                // open reader.
                                DR.Close();
                                using (SqlCommand Com2 = new SqlCommand())
                                {
                                    Com2.Connection = Con;
                                    Com2.CommandType = CommandType.Text;
                                    Com2.CommandText = "Delete From Anbar  where AnbarId=@AnbarId";
                                    Com2.Parameters.Clear();
                                    Com2.Parameters.AddWithValue("@AnbarId", Anbar_Id);
                                    Com2.ExecuteNonQuery();
                                    Result = true;
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        Result = false;
                       MsgBox.ShowMessage(0, ex.Message.ToString(), "خطا  ", "تائید");
                    }

                }
            }
            return Result;
        }

        /// <summary>
        /// Puts a name in square brackets and doubles any closing bracket inside it. For example,
        /// ab]c becomes [ab]]c], and null becomes [].
        /// </summary>
        private static string QuoteName(string Name)
        {
            return "[" + (Name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Joins view_1 from the new and the old database, both reached through this connection's
        /// server, into one table named JalvirioAnbargardani. UNION ALL keeps duplicate rows, and
        /// both views must return the same number of columns with compatible types. Rows are sorted
        /// by productcode and productname, then by sherkat descending.
        /// </summary>
        public DataSet FindAllProductExistOfJalvirioEkhtelafAnbargadani(string OldDatabase,string NewDatabase)
        {
            DataSet DS = new DataSet();
            using (SqlConnection Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand Com = new SqlCommand())
                {
                    Com.Connection = Con;
                    Com.CommandType = CommandType.Text;
                    // The database names cannot be sent as parameters, so they are bracket-quoted
                    // by QuoteName and joined into the SQL text.
                    Com.CommandText = " select * from " + QuoteName(NewDatabase) + ".dbo.view_1 "+
                    "    union all " +
                    "    select * from " + QuoteName(OldDatabase) + ".dbo.view_1"+
                    "    order by productcode,productname,sherkat desc ";
                    Com.Parameters.Clear();
                    try
                    {
                        Con.Open();
                        using (SqlDataAdapter DA = new SqlDataAdapter(Com))
                        {
                            DA.SelectCommand = Com;
                            DA.SelectCommand.CommandTimeout = 0;
                            DA.Fill(DS, "JalvirioAnbargardani");
                        }
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message.ToString(), "خطا  ", "تائید");
                    }
                }
            }
            return (DS);
        }
    }
}
