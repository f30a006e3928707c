/*
 * Adds to SpeedInvoiceDA two counts of SpeedInvoice rows, a start-date update and two process-wide
 * id lists. It also defines SelectPreInvoiceForDriverDA, which searches pre-invoices together with
 * their customer's name, phones and address. That search builds one SELECT, or a UNION of two,
 * from caller-supplied WHERE text, and chooses whether PreInvoiceItem is joined in. Every method
 * opens a short-lived connection, catches its own errors, shows them in a dialog, and returns what
 * it has gathered so far or a default.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;


namespace Telbelor.DA
{
   public partial class SpeedInvoiceDA
    {
       /// <summary>
       /// Counts non-null SpeedInvoiceId values. COUNT without GROUP BY always returns exactly one
       /// non-NULL row, so an empty table gives 0 from COUNT itself. The method also returns 0
       /// after an error.
       /// </summary>
       public int RetCountOfSpeedInvoice()
       {
           int Count = 0;

           using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Cmd = new SqlCommand())
               {
                   Cmd.Connection = mainConnection;
                   Cmd.CommandType = CommandType.Text;
                   Cmd.CommandText = @"SELECT     ISNULL(COUNT(SpeedInvoiceId), 0) AS CountOfSpeedInvoice   
                                       FROM         dbo.SpeedInvoice ";

                   Cmd.Parameters.Clear();
                   try
                   {
                       //******************************
                       mainConnection.Open();
                       using (SqlDataReader myreader = Cmd.ExecuteReader())
                       {
                           // The Read result can be ignored here because the aggregate query
                           // always yields one row.
                           myreader.Read();

                           int CountOfSpeedInvoiceOrdinal = myreader.GetOrdinal("CountOfSpeedInvoice");
                           if (!myreader.IsDBNull(CountOfSpeedInvoiceOrdinal))
                           {
                               Count = Convert.ToInt32(myreader[CountOfSpeedInvoiceOrdinal]);
                           }
                       }


                   }
                   catch (Exception ex)
                   {

                       MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                MessageBoxButtons.OK, MessageBoxIcon.Error,
                                MessageBoxDefaultButton.Button1,
                                MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                      
                   }


               }
           }


           return Count;

       }

       /// <summary>
       /// Returns the same count as RetCountOfSpeedInvoice. It differs in checking Read and in
       /// reporting errors with a plain MessageBox instead of MsgBox.ShowMessage.
       /// </summary>
       public int  CountOfSpeedInvoice()
       {
           //**********************
           int Cout = 0;
           using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Cmd = new SqlCommand())
               {
                   Cmd.Connection = mainConnection;
                   Cmd.CommandType = CommandType.Text;

                   Cmd.CommandText = @"SELECT     
                                   COUNT(SpeedInvoiceId) AS CountOfSpeedInvoiceId
                                       FROM         dbo.SpeedInvoice ";

                   Cmd.Parameters.Clear();
                   try
                   {
                       //******************************
                       mainConnection.Open();
                       using (SqlDataReader myreader = Cmd.ExecuteReader())
                       {
                           if (myreader.Read())
                           {
                               

                                int CountOfSpeedInvoiceIdOrdinal = myreader.GetOrdinal("CountOfSpeedInvoiceId");
                               if (!myreader.IsDBNull(CountOfSpeedInvoiceIdOrdinal))
                               {
                                   Cout = Convert.ToInt32(myreader[CountOfSpeedInvoiceIdOrdinal]);
                               }
                           }

                       }


                   }
                   catch (Exception ex)
                   {
                       MessageBox.Show(ex.Message);
                   }


               }
           }
           return Cout;

       }




       /// <summary>
       /// Sets StartDate for one speed invoice. An id with no matching row updates nothing and
       /// raises no error, and failures only show a dialog.
       /// </summary>
       public void UpdateStartDate(int SpeedInvoiceId, DateTime newStartDate)
       {
           using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Cmd = new SqlCommand())
               {
                   Cmd.Connection = mainConnection;
                   Cmd.CommandType = CommandType.Text;
                   Cmd.CommandText = @" Update SpeedInvoice  set StartDate=@StartDate  where SpeedInvoiceId=@SpeedInvoiceId ";

                   Cmd.Parameters.Clear();
                   Cmd.Parameters.AddWithValue("@StartDate", newStartDate);
                   Cmd.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);

                    try
                    {
                        //******************************
                        mainConnection.Open();
                        Cmd.ExecuteNonQuery();

                    }
                    catch (Exception ex)
                    {

                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "",
                                 MessageBoxButtons.OK, MessageBoxIcon.Error,
                                 MessageBoxDefaultButton.Button1,
                                 MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }


               }
           }

       }

       //******************
       public static IList<int> MySpeedInvoiceIdInAdjustment = new List<int>();

       /// <summary>
       /// Both lists are static, so one instance of each is shared by every SpeedInvoiceDA object
       /// and lives for the whole process. Ids added from anywhere stay until some code removes
       /// them or the program exits.
       /// </summary>
       public static IList<int> MyInvoiceIdInVaseteh = new List<int>();      
     //****************  
      

    }

   //**********************
   public class SelectPreInvoiceForDriverDA
   {
       private string _ConSTR;


       /// <summary>
       /// Captures SplashForm.ConStr at construction, so that value must be set before this object
       /// is created.
       /// </summary>
       public SelectPreInvoiceForDriverDA()
       {
           _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
       }


       /// <summary>
       /// Criteria1 and Criteria2 are appended as-is after the join, so each must be a full SQL
       /// tail such as "WHERE dbo.PreInvoice.TotalPrice &gt; 0". With VasetehTypeSearch 0 only
       /// Customer is joined. Any other value adds an inner join to PreInvoiceItem, which lets the
       /// criteria filter on item columns but drops pre-invoices that have no items.
       /// </summary>
       public IList<SelectPreInvoiceForDriverDTO> FindDTO(int VasetehTypeSearch,string Criteria1, string Criteria2)
       {

           IList<SelectPreInvoiceForDriverDTO> lstObj = new List<SelectPreInvoiceForDriverDTO>();


           using (SqlConnection mainConnection = new SqlConnection(_ConSTR))
           {
               using (SqlCommand Cmd = new SqlCommand())
               {
                   Cmd.Connection = mainConnection;
                   Cmd.CommandType = CommandType.Text;
                   //*************

                   if (Criteria2 != "")
                   {

                       // This branch runs for any Criteria2 other than the exact empty string, so
                       // a null Criteria2 also lands here, and its second SELECT then has no
                       // filter. In a UNION, T-SQL accepts ORDER BY only after the last SELECT.
                       // Criteria1 therefore cannot carry one, while an ORDER BY at the end of
                       // Criteria2 sorts the combined result.
                       if (VasetehTypeSearch == 0)
                       {
                           Cmd.CommandText = @"SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber, 
                                                          dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice,  dbo.Customer.FullName AS CustomerName, 
                                                          dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address
                                                          FROM         dbo.PreInvoice INNER JOIN
                                                          dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria1 +

                                               @" UNION
                                                       SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber, 
                                                       dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice,  dbo.Customer.FullName AS CustomerName, 
                                                       dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address
                                                       FROM         dbo.PreInvoice INNER JOIN
                                                       dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria2;

                       }
                       else
                       {
                           // With the item join, a pre-invoice with three matching items yields
                           // three identical rows. UNION removes duplicates within and across both
                           // halves, so here it appears once.
                           Cmd.CommandText = @"SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber, 
                                                         dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice,  dbo.Customer.FullName AS CustomerName,  
                                                         dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address
                                                         FROM         dbo.PreInvoice INNER JOIN 
                                                         dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId  
                                                        INNER JOIN dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria1 +

                                                        @" UNION
                                                        SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber, 
                                                        dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice,  dbo.Customer.FullName AS CustomerName, 
                                                        dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address
                                                        FROM         dbo.PreInvoice INNER JOIN
                                                        dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId  
                                                        INNER JOIN dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria2;

                       }

                   }
                   else
                   {

                       if (VasetehTypeSearch == 0)
                       {
                           // One row per pre-invoice that matches Criteria1, since only the
                           // one-to-one Customer join is involved.
                           Cmd.CommandText = @"SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber, 
                                                          dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice,  dbo.Customer.FullName AS CustomerName, 
                                                          dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address
                                                          FROM         dbo.PreInvoice INNER JOIN
                                                          dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria1;
                       }
                       else
                       {
                           // No UNION here, so nothing removes duplicates: a pre-invoice with
                           // three items that match Criteria1 appears three times in the list.
                           Cmd.CommandText = @"SELECT     dbo.PreInvoice.PreInvoiceId, dbo.PreInvoice.PreInvoiceNumber, 
                                                         dbo.PreInvoice.PreInvoiceDate, dbo.PreInvoice.TotalPrice,  dbo.Customer.FullName AS CustomerName,  
                                                         dbo.Customer.OfficeTel, dbo.Customer.OfficeMobile, dbo.Customer.Address
                                                         FROM         dbo.PreInvoice INNER JOIN 
                                                         dbo.PreInvoiceItem ON dbo.PreInvoice.PreInvoiceId = dbo.PreInvoiceItem.PreInvoiceId  
                                                        INNER JOIN dbo.Customer ON dbo.PreInvoice.CustomerId = dbo.Customer.CustomerId " + Criteria1;
                       }
                   }
                   //*************




                   Cmd.Parameters.Clear();

                   try
                   {
                       //******************************
                       mainConnection.Open();
                       using (SqlDataReader myReader = Cmd.ExecuteReader())
                       {
                           // Id, number, date and price go through Convert.ToInt32, ToDateTime or
                           // ToDecimal, so a NULL in any of them throws and ends the read. The
                           // text fields become "" for NULL through Convert.ToString.
                           while (myReader.Read())
                            {
                                SelectPreInvoiceForDriverDTO objPreInvoice = new SelectPreInvoiceForDriverDTO();

                                objPreInvoice.PreInvoiceId = Convert.ToInt32(myReader["PreInvoiceId"]);
                                objPreInvoice.PreInvoiceNumber = Convert.ToInt32(myReader["PreInvoiceNumber"]);
                                objPreInvoice.PreInvoiceDate = Convert.ToDateTime(myReader["PreInvoiceDate"]);
                                objPreInvoice.TotalPrice = Convert.ToDecimal(myReader["TotalPrice"]);
                                objPreInvoice.CustomerName = Convert.ToString(myReader["CustomerName"]);
                                objPreInvoice.OfficeTel = Convert.ToString(myReader["OfficeTel"]);
                                objPreInvoice.OfficeMobile = Convert.ToString(myReader["OfficeMobile"]);
                                objPreInvoice.Address = Convert.ToString(myReader["Address"]);
                                

                                lstObj.Add(objPreInvoice);
                            }
                       }

                   }
                   catch (Exception ex)
                   {
                       // Rows mapped before the failure remain in lstObj, so the caller can get a
                       // partial list.
                       MessageBox.Show(ex.Message);
                   }
                 



               }
           }

           return lstObj;




       }



   }
   //**********************
}
