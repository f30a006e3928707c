/*
 * Stores driver invoice headers in the DriverInvoiceY table together with their item rows, and
 * reads them back either as editable data objects or as display rows. Every method uses the one
 * connection and one command built in the constructor; each opens the connection, runs its
 * statements and closes it in a finally block. Insert, Update and Delete write the header and then
 * pass the same command, carrying the open transaction, to DriverInvoiceYItemDA, so the header and
 * its items commit or roll back together. Update first calls GetById and compares the stored row
 * version with the caller's copy before it writes anything.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using System.Collections.Generic;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
   public class DriverInvoiceYDA
    {
       /// <summary>
       /// One command serves every method, so each method must set its own CommandType, CommandText
       /// and Parameters, and a call on the same instance must finish before the next one starts.
       /// </summary>
       SqlCommand m_sqlcommand;
       /// <summary>
       /// The connection string is read from SplashForm.ConStr when the instance is created, so a
       /// later change to that value is not seen by an existing instance.
       /// </summary>
       SqlConnection m_sqlconn;

       public DriverInvoiceYDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }


       /// <summary>
       /// Returns the new DriverInvoiceYId, or 0 when anything fails. Example: if the header insert
       /// yields id 57, that id is written into the data object and into each of its items before
       /// they are inserted, and 57 is returned after the commit.
       /// </summary>
       public Int32 Insert(DriverInvoiceYDATA DriverInvoiceYData)
        {

            DriverInvoiceYItemDA TheDriverInvoiceYItemDA = new DriverInvoiceYItemDA();
            Int32 addedDriverInvoiceId = 0;

            m_sqlcommand.CommandType = CommandType.Text;
            // The batch inserts the header and then selects scope_identity(), the identity created
            // by this insert in this scope; ExecuteScalar returns that single value.
            m_sqlcommand.CommandText = "Insert Into DriverInvoiceY  (VisitorId,DriverId,SabtDate,SabtTime,UserId,Pelak,Description,VasetehTypeSearch)  values                             (@VisitorId,@DriverId,@SabtDate,@SabtTime,@UserId,@Pelak,@Description,@VasetehTypeSearch)  select scope_identity() as DriverInvoiceYId ";
            // Clearing is needed because the shared command still holds the parameters of the
            // previous call.
            m_sqlcommand.Parameters.Clear();

            m_sqlcommand.Parameters.AddWithValue("@VisitorId", DriverInvoiceYData.VisitorId);
            m_sqlcommand.Parameters.AddWithValue("@DriverId", DriverInvoiceYData.DriverId);
            m_sqlcommand.Parameters.AddWithValue("@SabtDate", DriverInvoiceYData.SabtDate);
            m_sqlcommand.Parameters.AddWithValue("@SabtTime", DriverInvoiceYData.SabtTime);
            m_sqlcommand.Parameters.AddWithValue("@UserId", DriverInvoiceYData.UserId);
            m_sqlcommand.Parameters.AddWithValue("@Pelak", DriverInvoiceYData.Pelak);
            m_sqlcommand.Parameters.AddWithValue("@Description", DriverInvoiceYData.Description);
            m_sqlcommand.Parameters.AddWithValue("@VasetehTypeSearch", DriverInvoiceYData.VasetehTypeSearch);


            // The transaction starts before anything executes so that the header and all item rows
            // form one unit.
            m_sqlconn.Open();
            SqlTransaction TheTransaction = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = TheTransaction;

            try
            {
               

                Object OR = m_sqlcommand.ExecuteScalar();

                addedDriverInvoiceId = 0;
                // scope_identity() comes back as a decimal, which Convert.ToInt32 turns into the
                // id; a null result leaves the id at 0.
                if (OR != null)
                {
                    addedDriverInvoiceId = Convert.ToInt32(OR);
                }

               DriverInvoiceYData.DriverInvoiceYId = addedDriverInvoiceId;

               // The header statement has already run, so the command can be handed to the item
               // insert; each item first gets the new header id and then runs inside the open
               // transaction.
               for (int i = 0; i < DriverInvoiceYData.TheDriverInvoiceYItem.Count; i++)
                {
                   DriverInvoiceYData.TheDriverInvoiceYItem[i].DriverInvoiceYId = addedDriverInvoiceId;
                   TheDriverInvoiceYItemDA.Insert(DriverInvoiceYData.TheDriverInvoiceYItem[i], m_sqlcommand);
                }

                TheTransaction.Commit();
            }
            catch (Exception ex)
            {
                // A failure in the header or in any item rolls everything back and returns 0; the
                // id already written into the data object and its items is not reset.
                TheTransaction.Rollback();
                addedDriverInvoiceId = 0;
                MessageBox.Show(ex.Message);
            }
            finally
            {
                m_sqlconn.Close();
            }

            return addedDriverInvoiceId;
        }

       /// <summary>
       /// Returns one display row per invoice that matches Criteria. Criteria is appended as it
       /// stands after the joins, whose text ends with a space, so it must be a complete clause
       /// such as WHERE or ORDER BY, or empty for all rows.
       /// </summary>
       public IList<DriverInvoiceYDTO> FindDTO(string Criteria)
       {
            IList<DriverInvoiceYDTO> ListResult = new List<DriverInvoiceYDTO>();

            

                m_sqlcommand.CommandType = CommandType.Text;
                // Driver and user are inner joins, so an invoice whose driver or user row is
                // missing is not listed; the visitor is a left join wrapped in ISNULL, so an
                // invoice without a visitor shows an empty name. SQL turns VasetehTypeSearch into
                // text: -1 gives an empty string, 0 gives one fixed label and any other value
                // gives a second label.
                m_sqlcommand.CommandText = "SELECT     dbo.DriverInvoiceY.DriverInvoiceYId,  ISNULL(Customer_1.FullName, '') AS Visitor, dbo.Customer.FullName AS Driver, dbo.DriverInvoiceY.SabtDate, dbo.DriverInvoiceY.SabtTime, dbo.DriverInvoiceY.Pelak, dbo.DriverInvoiceY.Description, dbo.Users.UserName , CASE dbo.DriverInvoiceY.VasetehTypeSearch WHEN - 1 THEN '' WHEN 0 THEN 'واسطه کلی' ELSE 'واسطه سطری' END AS VasetehTypeSearch  FROM         dbo.DriverInvoiceY INNER JOIN       dbo.Customer ON dbo.DriverInvoiceY.DriverId = dbo.Customer.CustomerId INNER JOIN       dbo.Users ON dbo.DriverInvoiceY.UserId = dbo.Users.UserId  LEFT OUTER JOIN       dbo.Customer AS Customer_1 ON dbo.DriverInvoiceY.VisitorId = Customer_1.CustomerId ";
                 m_sqlcommand.CommandText += Criteria;
    

            
                m_sqlconn.Open();
                // ExecuteReader runs before the try, so an error in the query text goes to the
                // caller and not to the message box below.
                SqlDataReader dr = m_sqlcommand.ExecuteReader();

                try
                {

                    while (dr.Read())
                    {
                        DriverInvoiceYDTO TheDriverInvoiceYData = new DriverInvoiceYDTO();

                        TheDriverInvoiceYData.DriverInvoiceYId = Convert.ToInt32(dr["DriverInvoiceYId"]);
                        TheDriverInvoiceYData.Visitor = Convert.ToString(dr["Visitor"]);
                        TheDriverInvoiceYData.Driver = Convert.ToString(dr["Driver"]);
                        TheDriverInvoiceYData.SabtDate = Convert.ToDateTime(dr["SabtDate"]);
                        TheDriverInvoiceYData.SabtTime = Convert.ToString(dr["SabtTime"]);
                        TheDriverInvoiceYData.Pelak = Convert.ToString(dr["Pelak"]);
                        TheDriverInvoiceYData.Description = Convert.ToString(dr["Description"]);
                        TheDriverInvoiceYData.UserName = Convert.ToString(dr["UserName"]);
                        TheDriverInvoiceYData.VasetehTypeSearch = Convert.ToString(dr["VasetehTypeSearch"]);

                        ListResult.Add(TheDriverInvoiceYData);



                    }

                    dr.Close();

                }
                catch (Exception ex)
                {
                    // On a read error the message is shown and the rows read so far are still
                    // returned.
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    dr.Close();
                }
                finally
                {
                    m_sqlconn.Close();
                }
                return ListResult;
        }

       /// <summary>
       /// Loads one header together with its visitor, driver and items; null columns leave the data
       /// object's defaults. When no row has this id, reading the first column throws and the
       /// result becomes null. The lookups in the finally block then fail on null and are caught as
       /// well, so the method returns null, and Update relies on that.
       /// </summary>
       public DriverInvoiceYDATA GetById(int DriverInvoiceYId)
       {
           DriverInvoiceYDATA TheDriverInvoiceYData = new DriverInvoiceYDATA();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT    VisitorId, DriverId, UserId, Pelak, SabtDate,  SabtTime, Description, VasetehTypeSearch, myTimeStamp   FROM         dbo.DriverInvoiceY where DriverInvoiceYId=@DriverInvoiceYId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@DriverInvoiceYId", DriverInvoiceYId);

            m_sqlconn.Open();
            SqlDataReader dr = m_sqlcommand.ExecuteReader();

            try
            {

               
                // The result of Read is not checked; the ordinals below come from the result
                // schema, which is present even when there is no row.
                dr.Read();

                Int32 _OrdVisitorId = dr.GetOrdinal("VisitorId");
                Int32 _OrdDriverId = dr.GetOrdinal("DriverId");
                Int32 _OrdUserId = dr.GetOrdinal("UserId");
                Int32 _OrdPelak = dr.GetOrdinal("Pelak");
                Int32 _OrdSabtDate = dr.GetOrdinal("SabtDate");
                Int32 _OrdSabtTime = dr.GetOrdinal("SabtTime");
                Int32 _OrdDescription = dr.GetOrdinal("Description");
                Int32 _OrdVasetehTypeSearch = dr.GetOrdinal("VasetehTypeSearch");
                // myTimeStamp holds the row version that Update compares byte by byte.
                Int32 _OrdMyTimeStamp = dr.GetOrdinal("myTimeStamp");

                

                    // The id is taken from the argument, not from the row.
                    TheDriverInvoiceYData.DriverInvoiceYId = DriverInvoiceYId;

                    if (!dr.IsDBNull(_OrdVisitorId))
                    {
                        TheDriverInvoiceYData.VisitorId = Convert.ToInt32(dr[_OrdVisitorId]);
                        
                    }
                    if (!dr.IsDBNull(_OrdDriverId))
                    {
                        TheDriverInvoiceYData.DriverId = Convert.ToInt32(dr[_OrdDriverId]);
                        
                    }
                    if (!dr.IsDBNull(_OrdUserId))
                    {
                        TheDriverInvoiceYData.UserId = Convert.ToInt32(dr[_OrdUserId]);

                    }
                    if (!dr.IsDBNull(_OrdPelak))
                    {
                        TheDriverInvoiceYData.Pelak = dr[_OrdPelak].ToString();
                       
                    }
                    if (!dr.IsDBNull(_OrdSabtDate))
                    {
                        TheDriverInvoiceYData.SabtDate = Convert.ToDateTime(dr[_OrdSabtDate]);

                    }
                    if (!dr.IsDBNull(_OrdSabtTime))
                    {
                        TheDriverInvoiceYData.SabtTime = Convert.ToString(dr[_OrdSabtTime]);

                       
                    }
                    if (!dr.IsDBNull(_OrdDescription))
                    {
                        TheDriverInvoiceYData.Description = Convert.ToString(dr[_OrdDescription]);

                    }
                    if (!dr.IsDBNull(_OrdVasetehTypeSearch))
                    {
                        // Here VasetehTypeSearch stays numeric, whereas FindDTO returns it as
                        // text.
                        TheDriverInvoiceYData.VasetehTypeSearch = Convert.ToInt32(dr[_OrdVasetehTypeSearch]);

                    }
                   
                    if (!dr.IsDBNull(_OrdMyTimeStamp))
                    {
                        TheDriverInvoiceYData.MyTimeStamp = (Byte[])dr[_OrdMyTimeStamp];
                    }
                

            }
            catch (Exception)
            {
             
                TheDriverInvoiceYData = null;
               
            }
            finally
            {
                dr.Close();
                m_sqlconn.Close();

                 // These lookups run only after the reader and this connection are closed. A
                 // visitor or driver is fetched only when its id is above 0, and items are loaded
                 // by the requested id. Any failure here also turns the result into null.
                 try
                {
                    if (TheDriverInvoiceYData.VisitorId > 0)
                    {
                        CustomerDA TheCustomerDA = new CustomerDA();
                        TheDriverInvoiceYData.TheVisitor = TheCustomerDA.GetById(TheDriverInvoiceYData.VisitorId);

                    }

                    if (TheDriverInvoiceYData.DriverId > 0)
                    {
                        CustomerDA TheCustomerDA2 = new CustomerDA();
                        TheDriverInvoiceYData.TheDriver = TheCustomerDA2.GetById(TheDriverInvoiceYData.DriverId);

                    }

                    DriverInvoiceYItemDA TheDriverInvoiceYItemDA = new DriverInvoiceYItemDA();
                    TheDriverInvoiceYData.TheDriverInvoiceYItem = TheDriverInvoiceYItemDA.FillDriverInvoiceYList(DriverInvoiceYId);
                }
                catch (Exception)
                {
                    TheDriverInvoiceYData = null;
                    
                }

            }

            return TheDriverInvoiceYData;
        }

       /// <summary>
       /// Deletes the header and then its items inside one transaction. Nothing is returned, so a
       /// failure is seen only through the message box, after which the transaction is rolled back.
       /// </summary>
       public void Delete(int DriverInvoiceYId)
       {
            DriverInvoiceYItemDA TheDriverInvoiceYItemDA = new DriverInvoiceYItemDA();



            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "delete from DriverInvoiceY  where DriverInvoiceYId=@DriverInvoiceYId ";
            m_sqlcommand.Parameters.Clear();
            
            m_sqlcommand.Parameters.AddWithValue("@DriverInvoiceYId", DriverInvoiceYId);

            m_sqlconn.Open();
            SqlTransaction TheTransaction = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = TheTransaction;

            try
            {
                m_sqlcommand.ExecuteNonQuery();

               // The item delete receives the same command, so it runs in the same transaction as
               // the header delete.
               TheDriverInvoiceYItemDA.Delete(DriverInvoiceYId, m_sqlcommand);
          
                
                TheTransaction.Commit();
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
                TheTransaction.Rollback();
                
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

       /// <summary>
       /// Saves the header and replaces its items, and reports the outcome in NetWorkCode: 0 means
       /// saved, -1 header not found, 1 the row changed after the caller loaded it, and -2 the
       /// write failed and was rolled back.
       /// </summary>
       public void Update(DriverInvoiceYDATA DriverInvoiceYData, out Int32 NetWorkCode)
       {

           DriverInvoiceYItemDA TheDriverInvoiceYItemDA = new DriverInvoiceYItemDA();

           NetWorkCode = 0;

           // GetById uses and then closes the shared connection and command, so it must finish
           // before this method sets its own statement below.
           DriverInvoiceYDATA OldDriverInvoiceYData = GetById(DriverInvoiceYData.DriverInvoiceYId);

            if (OldDriverInvoiceYData == null)
            {
                NetWorkCode = -1;
                return;
            }


            // The loop walks the length of the stored version and compares each byte as text.
            // Example: if the stored bytes end in 31 and the caller's copy ends in 32, they differ
            // at the last position, so NetWorkCode becomes 1 and nothing is written.
            int LGT = OldDriverInvoiceYData.MyTimeStamp.GetLength(0);
            for (int i = 0; i < LGT; i++)
            {
                string ts1 = DriverInvoiceYData.MyTimeStamp.GetValue(i).ToString();
                string ts2 = OldDriverInvoiceYData.MyTimeStamp.GetValue(i).ToString();
                if (ts1 != ts2)
                {
                    NetWorkCode = 1;
                    return;
                }
            }


           m_sqlcommand.CommandType = CommandType.Text;
           // Every header column is rewritten from the caller's object, and the id parameter
           // selects the row.
           m_sqlcommand.CommandText = "Update DriverInvoiceY  set VisitorId=@VisitorId,DriverId=@DriverId,SabtDate=@SabtDate ,SabtTime=@SabtTime,UserId=@UserId,Pelak=@Pelak,Description=@Description,VasetehTypeSearch=@VasetehTypeSearch where DriverInvoiceYId=@DriverInvoiceYId ";
            m_sqlcommand.Parameters.Clear();


           m_sqlcommand.Parameters.AddWithValue("@VisitorId", DriverInvoiceYData.VisitorId);
           m_sqlcommand.Parameters.AddWithValue("@DriverId", DriverInvoiceYData.DriverId);
           m_sqlcommand.Parameters.AddWithValue("@SabtDate", DriverInvoiceYData.SabtDate);
           m_sqlcommand.Parameters.AddWithValue("@SabtTime", DriverInvoiceYData.SabtTime);
           m_sqlcommand.Parameters.AddWithValue("@UserId", DriverInvoiceYData.UserId);
           m_sqlcommand.Parameters.AddWithValue("@Pelak", DriverInvoiceYData.Pelak);
           m_sqlcommand.Parameters.AddWithValue("@Description", DriverInvoiceYData.Description);
           m_sqlcommand.Parameters.AddWithValue("@VasetehTypeSearch", DriverInvoiceYData.VasetehTypeSearch);
           m_sqlcommand.Parameters.AddWithValue("@DriverInvoiceYId", DriverInvoiceYData.DriverInvoiceYId);
          
            m_sqlconn.Open();
            SqlTransaction TheTransaction = m_sqlconn.BeginTransaction();
            m_sqlcommand.Transaction = TheTransaction;

            try
            {
                m_sqlcommand.ExecuteNonQuery();


               // All existing items are deleted and the caller's list is inserted again under this
               // header's id, so after a successful commit the stored items match
               // TheDriverInvoiceYItem exactly.
               TheDriverInvoiceYItemDA.Delete(DriverInvoiceYData.DriverInvoiceYId, m_sqlcommand);

                for (int i = 0; i < DriverInvoiceYData.TheDriverInvoiceYItem.Count; i++)
                {
                   DriverInvoiceYData.TheDriverInvoiceYItem[i].DriverInvoiceYId = DriverInvoiceYData.DriverInvoiceYId;
                   TheDriverInvoiceYItemDA.Insert(DriverInvoiceYData.TheDriverInvoiceYItem[i], m_sqlcommand);
                }


                TheTransaction.Commit();
            }
            catch (Exception ex)
            {
               
                MessageBox.Show(ex.Message);
                TheTransaction.Rollback();
               NetWorkCode = -2;
            }
            finally
            {
                m_sqlconn.Close();
            }
        }

    }
}
