/*
 * Lists, reads, inserts, updates and deletes rows of the SolriVel table, each holding ScaleId,
 * ShopName, a connection type and the MahakScalIp, SolriVelPort, ComPort and BaudRate values.
 * Every method creates and disposes its own connection and command from a connection string
 * captured at construction, so calls share no state. Update relies on GetById to reload the stored
 * row and compares its timestamp with the caller's copy before writing. Database errors are caught
 * and shown in a message box. Failure reaches the caller through the return value or the out code.
 */
using Telbelor.Model.DTO;
using Telbelor.Model.Data;
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using  System.Data.SqlClient ;
using System.Data;

namespace Telbelor.DA
{

    public class SolriVelDA
    {
       /// <summary>
       /// Captured once in the constructor; each method opens a fresh connection with it.
       /// </summary>
       private  string _ConSTR;
        public SolriVelDA()
        {
            this._ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }





         /// <summary>
         /// Returns one DTO per matching row; Criteria is appended verbatim, so it must be empty or
         /// a valid continuation such as a WHERE or ORDER BY clause.
         /// </summary>
         public IList<SolriVelDTO> FindDTO(string Criteria)
         {
             IList<SolriVelDTO> list = new List<SolriVelDTO> ();
             
             using  (SqlConnection conn=new SqlConnection(_ConSTR))
             {
                 
                 using (SqlCommand cmd= new SqlCommand())
                 {
                     cmd.Connection =conn ;
                     cmd.CommandType=CommandType.Text ;
                     // ConnectionType is turned into a display label inside SQL: NULL or 0 gives
                     // the first label and any other value the second. That is why the DTO holds
                     // it as a string while SolriVelDATA holds the number.
                     cmd.CommandText="SELECT     MahakId, ScaleId,ShopName, CASE WHEN isnull(ConnectionType, 0) = 0 THEN 'سریال' ELSE 'شبکه' END AS ConnectionType,  MahakScalIp, SolriVelPort, ComPort, BaudRate  FROM         dbo.SolriVel ";
                     cmd.CommandText+= Criteria;

                     cmd.Parameters.Clear() ;



                     try
                     {
                         // Opening inside the try means a connection failure is also reported
                         // through the message box and yields an empty list.
                         conn.Open();
                         using (SqlDataReader rdr = cmd.ExecuteReader())
                         {
                             while (rdr.Read())
                             {
                                 SolriVelDTO obj = new SolriVelDTO();


                                 // Ordinals are resolved again for every row, with the same
                                 // results each time; BuyIdIndex holds the ordinal of MahakId.
                                 int BuyIdIndex = rdr.GetOrdinal("MahakId");
                                 int ScaleIdindex = rdr.GetOrdinal("ScaleId");
                                 int ShopNameindex = rdr.GetOrdinal("ShopName");
                                 int ConnectionTypeIndex = rdr.GetOrdinal("ConnectionType");
                                 int MahakScalIpindex = rdr.GetOrdinal("MahakScalIp");
                                 int SolriVelPortIndex = rdr.GetOrdinal("SolriVelPort");

                                 int ComPortIndex = rdr.GetOrdinal("ComPort");
                                 int BaudRateIndex = rdr.GetOrdinal("BaudRate");


                                 // Each field is set only for a non-NULL column, so NULL values
                                 // leave the DTO's defaults in place.
                                 if (!rdr.IsDBNull(BuyIdIndex))
                                 {
                                     obj.MahakId = Convert.ToInt32(rdr[BuyIdIndex]);
                                 }
                                 if (!rdr.IsDBNull(ScaleIdindex))
                                 {
                                     obj.ScaleId = Convert.ToInt32(rdr[ScaleIdindex]);
                                 }
                                 if (!rdr.IsDBNull(ShopNameindex))
                                 {
                                     obj.ShopName = Convert.ToString(rdr[ShopNameindex]);
                                 }
                                 if (!rdr.IsDBNull(ConnectionTypeIndex))
                                 {
                                     obj.ConnectionType  = Convert.ToString(rdr[ConnectionTypeIndex]);
                                 }
                                 if (!rdr.IsDBNull(MahakScalIpindex))
                                 {
                                     obj.MahakScalIp = Convert.ToString(rdr[MahakScalIpindex]);
                                 }
                                 if (!rdr.IsDBNull(SolriVelPortIndex))
                                 {
                                     obj.SolriVelPort = Convert.ToInt32(rdr[SolriVelPortIndex]);
                                 }
                                 if (!rdr.IsDBNull(ComPortIndex))
                                 {
                                     obj.ComPort  = Convert.ToString(rdr[ComPortIndex]);
                                 }
                                 if (!rdr.IsDBNull(BaudRateIndex))
                                 {
                                     obj.BaudRate = Convert.ToInt32(rdr[BaudRateIndex]);
                                 }


                                 list.Add(obj);
                             }
                         } 


                     }
                     catch (Exception exp)
                     {
                         // Rows already added stay in the list, so a failure part way through
                         // returns a partial result.
                         MessageBox.Show(exp.Message);
                     }

                
                 }

             }

            return   list;
         }

         /// <summary>
         /// Returns the new MahakId, or 0 when the insert fails, so callers can test for 0.
         /// </summary>
         public int  Insert(SolriVelDATA My_SolriVel )
         {

             int MahakId = 0;
             using  (SqlConnection conn=new SqlConnection(_ConSTR))
             {
                 
                 using (SqlCommand cmd= new SqlCommand())
                 {
                     cmd.Connection =conn ;
                     cmd.CommandType=CommandType.Text ;
                     // MahakId is left out of the column list and comes back from scope_identity
                     // in the same batch, which ExecuteScalar reads.
                     cmd.CommandText = "Insert Into SolriVel  (ScaleId,ShopName,ConnectionType,MahakScalIp,SolriVelPort,ComPort,BaudRate) values   (@ScaleId,@ShopName,@ConnectionType,@MahakScalIp,@SolriVelPort,@ComPort,@BaudRate)       select scope_identity() as MahakId ";
                     cmd.Parameters.Clear() ;
                     cmd.Parameters.AddWithValue("@ScaleId" , My_SolriVel .ScaleId)     ;
                     cmd.Parameters.AddWithValue("@ShopName" , My_SolriVel .ShopName)     ;
                     cmd.Parameters.AddWithValue("@ConnectionType" , My_SolriVel .ConnectionType)     ;
                     cmd.Parameters.AddWithValue("@MahakScalIp" , My_SolriVel .MahakScalIp)     ;
                     cmd.Parameters.AddWithValue("@SolriVelPort" , My_SolriVel .SolriVelPort)     ; 
                     cmd.Parameters.AddWithValue("@ComPort" , My_SolriVel .ComPort)     ;


                     cmd.Parameters.AddWithValue("@BaudRate" , My_SolriVel .BaudRate)     ;  

                 
                     
                     
       

                      try
                       {
                         conn.Open();
                         MahakId = Convert.ToInt32(cmd.ExecuteScalar());
                            

                       }
                     catch (Exception exp)
                       {
                         // 0 is the failure value callers receive.
                         MahakId = 0 ;
                         MsgBox.ShowMessage(0 ,exp.Message ,  "خطا  "  , "تائید" , ""   , ""  , MessageBoxButtons.OK, MessageBoxIcon.Hand   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                       }

                
                 }

             }

           return   MahakId ;
         }


         /// <summary>
         /// Returns the row with that MahakId, or null when reading fails. When no row matches,
         /// Read returns false, IsDBNull then throws, and the catch also yields null.
         /// </summary>
         public SolriVelDATA GetById(int MahakId)
         {

             SolriVelDATA My_SolriVel = new SolriVelDATA();

             using  (SqlConnection conn=new SqlConnection(_ConSTR))
             {
                 
                 using (SqlCommand cmd= new SqlCommand())
                 {
                     cmd.Connection =conn ;
                     cmd.CommandType=CommandType.Text ;
                     // myTimeStamp is selected here for Update's comparison; FindDTO does not read
                     // it, and Insert and Update never write it.
                     cmd.CommandText = "select ScaleId,ShopName,ConnectionType,MahakScalIp,SolriVelPort, ComPort,BaudRate,myTimeStamp from SolriVel where MahakId=@MahakId";
                     cmd.Parameters.Clear();
                     cmd.Parameters.AddWithValue("@MahakId", MahakId);

                     try
                     {
                         conn.Open();
                         using (SqlDataReader rdr = cmd.ExecuteReader())
                         {


                             rdr.Read();


                             int ScaleIdIndex = rdr.GetOrdinal("ScaleId");
                             int ShopNameIndex = rdr.GetOrdinal("ShopName");
                             int ConnectionTypeIndex = rdr.GetOrdinal("ConnectionType");
                             int MahakScalIpIndex = rdr.GetOrdinal("MahakScalIp");

                             int SolriVelPortIndex = rdr.GetOrdinal("SolriVelPort");
                             int ComPortIndex = rdr.GetOrdinal("ComPort");


                             int BaudRateIndex = rdr.GetOrdinal("BaudRate");
                             int myTimeStampIndex = rdr.GetOrdinal("myTimeStamp");





                             // The key comes from the argument because the query does not select
                             // MahakId.
                             My_SolriVel .MahakId = MahakId;


                             if (!rdr.IsDBNull(ScaleIdIndex))
                             {
                                 My_SolriVel.ScaleId = Convert.ToInt32(rdr[ScaleIdIndex]);
                             }

                             if (!rdr.IsDBNull(ShopNameIndex))
                             {
                                 My_SolriVel.ShopName = Convert.ToString(rdr[ShopNameIndex]);
                             }

                             if (!rdr.IsDBNull(ConnectionTypeIndex))
                             {
                                 // Read here as the stored number, unlike the label FindDTO builds
                                 // from the same column.
                                 My_SolriVel.ConnectionType = Convert.ToInt32(rdr[ConnectionTypeIndex]);
                             }

                             if (!rdr.IsDBNull(MahakScalIpIndex))
                             {
                                 My_SolriVel.MahakScalIp = Convert.ToString(rdr[MahakScalIpIndex]);
                             }

                             if (!rdr.IsDBNull(SolriVelPortIndex))
                             {
                                 My_SolriVel.SolriVelPort = Convert.ToInt32(rdr[SolriVelPortIndex]);
                             }
                             if (!rdr.IsDBNull(ComPortIndex))
                             {
                                 My_SolriVel.ComPort = Convert.ToString(rdr[ComPortIndex]);
                             }

                             if (!rdr.IsDBNull(BaudRateIndex))
                             {
                                 My_SolriVel.BaudRate = Convert.ToInt32(rdr[BaudRateIndex]);
                             }



                             if (!rdr.IsDBNull(myTimeStampIndex))
                             {
                                 My_SolriVel.MyTimeStamp = (Byte[])(rdr[myTimeStampIndex]);
                             }

                         }
                     }
                     catch (Exception exp)
                     {
                         // Null is what Update tests to return NetWorkCode -1.
                         My_SolriVel = null;
                         MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                     }

                
                 }

             }
            
            return   My_SolriVel;
         }
         
         /// <summary>
         /// NetWorkCode is -1 when the row cannot be reloaded or the write throws, 1 when the
         /// caller's timestamp differs from the stored one, and 0 after a successful write.
         /// </summary>
         public void Update(SolriVelDATA My_SolriVel, out int NetWorkCode)
         {
             NetWorkCode = 0;
             SolriVelDATA TBSolriVelData = this.GetById(My_SolriVel.MahakId);

             if (TBSolriVelData == null)
             {
                 NetWorkCode = -1;
                 return;
             }

             // Compares byte by byte over the stored timestamp's length, so the caller's copy
             // needs at least that many bytes. The first differing byte returns 1 before the
             // database is touched, so a row changed since the caller read it is not overwritten.
             int TimeStampLenght1 = TBSolriVelData.MyTimeStamp.GetLength(0);
             for (int i = 0; i < TimeStampLenght1; i++)
             {

                 string x = My_SolriVel.MyTimeStamp.GetValue(i).ToString();
                 string y = TBSolriVelData.MyTimeStamp.GetValue(i).ToString();

                 if (x != y)
                 {
                     NetWorkCode = 1;
                     return;
                 }
             }



             using  (SqlConnection conn=new SqlConnection(_ConSTR))
             {
                 
                 using (SqlCommand cmd= new SqlCommand())
                 {
                     cmd.Connection =conn ;
                     cmd.CommandType=CommandType.Text ;
                     // Every column except the key and myTimeStamp is written, so all fields of
                     // My_SolriVel must hold current values, not only the edited ones.
                     cmd.CommandText = "update SolriVel  set ScaleId=@ScaleId, ShopName=@ShopName, ConnectionType=@ConnectionType, MahakScalIp=@MahakScalIp , SolriVelPort=@SolriVelPort,  ComPort=@ComPort , BaudRate=@BaudRate  where MahakId=@MahakId ";
                     cmd.Parameters.Clear();
                     cmd.Parameters.AddWithValue("@ScaleId", My_SolriVel.ScaleId);
                     cmd.Parameters.AddWithValue("@ShopName", My_SolriVel.ShopName);
                     cmd.Parameters.AddWithValue("@ConnectionType", My_SolriVel.ConnectionType);
                     cmd.Parameters.AddWithValue("@MahakScalIp", My_SolriVel.MahakScalIp);
                     cmd.Parameters.AddWithValue("@SolriVelPort", My_SolriVel.SolriVelPort);

                     cmd.Parameters.AddWithValue("@ComPort", My_SolriVel.ComPort);
                     cmd.Parameters.AddWithValue("@BaudRate", My_SolriVel.BaudRate);

                     cmd.Parameters.AddWithValue("@MahakId", My_SolriVel.MahakId);
                     try
                     {
                         conn.Open();
                         cmd.ExecuteNonQuery();
                     }
                     catch (Exception exp)
                     {
                         // A failed write returns -1, the same code as a row that could not be
                         // reloaded.
                         NetWorkCode = -1;
                         MsgBox.ShowMessage(0, exp.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                     }




                 }

             }

         }
         
         /// <summary>
         /// Returns true whenever the delete runs without an exception, including when no row had
         /// that MahakId; it returns false only when opening or executing throws.
         /// </summary>
         public bool Delete(SolriVelDATA My_SolriVel)
         {
             bool RowEffected = false;
          
             using  (SqlConnection conn=new SqlConnection(_ConSTR))
             {
                 
                 using (SqlCommand cmd= new SqlCommand())
                 {
                     cmd.Connection =conn ;
                     cmd.CommandType=CommandType.Text ; 
                     cmd.CommandText ="Delete From SolriVel  where MahakId=@MahakId ";
                     cmd.Parameters.Clear() ;
                     cmd.Parameters.AddWithValue ("@MahakId" , My_SolriVel .MahakId);
                 
                      try
                       {
                         conn .Open() ;
                         cmd.ExecuteNonQuery();
                         RowEffected = true;
                       }
                     catch (Exception exp)
                       {
                         MsgBox.ShowMessage(0 ,exp.Message ,  "خطا  "  , "تائید" , ""   , ""  , MessageBoxButtons.OK, MessageBoxIcon.Hand   , MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                       }
                
                 }
             }
 
             return   RowEffected ;
         }


    }

}
