/*
 * Reads and writes DriverPreInvoice header rows and their item rows in SQL Server, with each
 * method opening its own connection from the string captured at construction. Insert, Update and
 * Delete change the header and then pass the same command, bound to one transaction, to
 * DriverPreInvoiceItemDA, so the header and its items commit or roll back together. GetById loads
 * a header with its visitor, its driver and its items. Update calls GetById first and compares the
 * stored myTimeStamp bytes with the caller's copy before it writes anything. Most failures are
 * caught, shown in a message box and reported through a return value of 0 or null, or through the
 * out code.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telbelor.Model.Data;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using Telbelor.DA;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class DriverPreInvoiceDA
    {
        #region Constructor
        /// <summary>
        /// Copied once from SplashForm.ConStr when the object is built; if that value is reassigned
        /// later, an existing instance keeps the old string.
        /// </summary>
        private string _ConSTR;
        public DriverPreInvoiceDA()
        {
            _ConSTR =SplashForm.ConStr;
        }
        #endregion

        //---------------------
        public int Insert(DriverPreInvoiceDATA DriverPreInvoiceData)
        {
            // Both catch blocks reset this to 0, so 0 is the result of any failed call.
            int DriverPreInvoiceId = 0;
            DriverPreInvoiceItemDA TheDriverPreInvoiceItemDA=new DriverPreInvoiceItemDA();
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // The INSERT and SELECT scope_identity() run as one batch, so ExecuteScalar
                    // returns the identity generated by this insert in this scope, not one
                    // produced by a trigger or another session.
                    command.CommandText = "Insert Into DriverPreInvoice " +
                    " (VisitorId,DriverId,SabtDate,SabtTime,UserId,Pelak,Description,VasetehTypeSearch) " +
                    " values "+
                    "(@VisitorId,@DriverId,@SabtDate,@SabtTime,@UserId,@Pelak,@Description,@VasetehTypeSearch) "+
                    " select scope_identity() as DriverPreInvoiceId ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@VisitorId", DriverPreInvoiceData.VisitorId);
                    command.Parameters.AddWithValue("@DriverId", DriverPreInvoiceData.DriverId);
                    command.Parameters.AddWithValue("@SabtDate", DriverPreInvoiceData.SabtDate);
                    command.Parameters.AddWithValue("@SabtTime", DriverPreInvoiceData.SabtTime);
                    command.Parameters.AddWithValue("@UserId", DriverPreInvoiceData.UserId);
                    command.Parameters.AddWithValue("@Pelak", DriverPreInvoiceData.Pelak);
                    command.Parameters.AddWithValue("@Description", DriverPreInvoiceData.Description);
                    command.Parameters.AddWithValue("@VasetehTypeSearch", DriverPreInvoiceData.VasetehTypeSearch);
                    try
                    {
                        connection.Open();
                        // The transaction starts only after the connection opens; a failed open
                        // skips it and goes to the outer catch.
                        using (SqlTransaction Transaction = connection.BeginTransaction())
                        {
                        command.Transaction = Transaction;
                        try
                        {
                            // scope_identity() comes back as a decimal in the first column of the
                            // first row, and Convert.ToInt32 turns it into the int key; a null
                            // result leaves the id at 0.
                            object resulto = command.ExecuteScalar();
                            DriverPreInvoiceId = 0;
                            if (resulto != null)
                            {
                                DriverPreInvoiceId = Convert.ToInt32(resulto);
                            }
                            // Writes the new key back into the caller's object; a later rollback
                            // does not reset this assignment.
                            DriverPreInvoiceData.DriverPreInvoiceId = DriverPreInvoiceId;
                            // Each item gets the header id before its insert. The command handed
                            // on still holds the open connection and this transaction, so item
                            // inserts made through it commit or roll back with the header.
                            for (int i = 0; i < DriverPreInvoiceData.TheDriverPreInvoiceItem.Count; i++)
                            {
                                DriverPreInvoiceData.TheDriverPreInvoiceItem[i].DriverPreInvoiceId = DriverPreInvoiceId;
                                TheDriverPreInvoiceItemDA.Insert(DriverPreInvoiceData.TheDriverPreInvoiceItem[i],command);
                            }
                            // Committed only after the header and every item have been written.
                            Transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // A failure in the header or in any item undoes everything written in
                            // this transaction and makes the result 0.
                            Transaction.Rollback();
                            DriverPreInvoiceId = 0;
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or beginning the transaction fails;
                        // this path uses a plain MessageBox instead of MsgBox.
                        DriverPreInvoiceId = 0;
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            return DriverPreInvoiceId;
        }
        //----------------------

        public IList <DriverPreInvoiceDTO> FindDTO(string Criteria)
        {
                // Returned even after an error, holding whatever rows were read before the
                // failure; it is an empty list when nothing matches.
                IList <DriverPreInvoiceDTO> TheDriverPreInvoiceList=new List<DriverPreInvoiceDTO>();
            using(var connection =new SqlConnection(_ConSTR))
            {
                using (var  command =new SqlCommand())
                {
                     
                command.Connection=connection;
                command.CommandType=CommandType.Text;
                // The driver and user joins are INNER, so headers without a matching Customer or
                // Users row are left out. The visitor join is LEFT OUTER with ISNULL, so a header
                // without a visitor still appears with an empty Visitor.
                command.CommandText =
                "SELECT " +
                "     dbo.DriverPreInvoice.DriverPreInvoiceId, " +
                "  ISNULL(Customer_1.FullName, '') AS Visitor, " +
                "dbo.Customer.FullName AS Driver, " +
                "dbo.DriverPreInvoice.SabtDate, " +
                "dbo.DriverPreInvoice.SabtTime, " +
                "dbo.DriverPreInvoice.Pelak, " +
                "dbo.DriverPreInvoice.Description, " +
                "dbo.Users.UserName , " +
                "CASE dbo.DriverPreInvoice.VasetehTypeSearch WHEN - 1 THEN '' WHEN 0 THEN 'واسطه کلی' ELSE 'واسطه سطری' END AS VasetehTypeSearch " +
                "FROM         dbo.DriverPreInvoice INNER JOIN " +
                "      dbo.Customer ON dbo.DriverPreInvoice.DriverId = dbo.Customer.CustomerId INNER JOIN " +
                "      dbo.Users ON dbo.DriverPreInvoice.UserId = dbo.Users.UserId " +

                " LEFT OUTER JOIN " +
                "      dbo.Customer AS Customer_1 ON dbo.DriverPreInvoice.VisitorId = Customer_1.CustomerId ";
                // Criteria is appended verbatim after the last join, so it must begin with
                // whitespace and a clause such as " where dbo.DriverPreInvoice.DriverId=5" or "
                // order by ...". An empty string returns every row.
                command.CommandText +=Criteria;
                // No parameters are added, so any filter values must already be written into
                // Criteria.
                command.Parameters.Clear();
                try
                {
                    connection.Open();
                    using ( var dr =command.ExecuteReader())
                    {
                    
                        while(dr.Read())
                        {
                        
                            DriverPreInvoiceDTO TheDriverPreInvoiceDTO=new DriverPreInvoiceDTO();
                            TheDriverPreInvoiceDTO.DriverPreInvoiceId=Convert.ToInt32(dr["DriverPreInvoiceId"]);
                            // Convert.ToString turns a DBNull column into an empty string instead
                            // of throwing.
                            TheDriverPreInvoiceDTO.Visitor=Convert.ToString(dr["Visitor"]);
                            TheDriverPreInvoiceDTO.Driver=Convert.ToString(dr["Driver"]);
                            // A NULL SabtDate makes Convert.ToDateTime throw; the catch shows the
                            // error, and the list keeps only the rows read before that point.
                            TheDriverPreInvoiceDTO.SabtDate=Convert.ToDateTime(dr["SabtDate"]);
                            TheDriverPreInvoiceDTO.SabtTime=Convert.ToString(dr["SabtTime"]);
                            TheDriverPreInvoiceDTO.Pelak=Convert.ToString(dr["Pelak"]);
                            TheDriverPreInvoiceDTO.Description=Convert.ToString(dr["Description"]);
                            TheDriverPreInvoiceDTO.UserName=Convert.ToString(dr["UserName"]);
                            // This column arrives as text produced by the CASE in the query: -1
                            // gives an empty string, 0 gives one label and any other value gives
                            // the second label.
                            TheDriverPreInvoiceDTO.VasetehTypeSearch = Convert.ToString(dr["VasetehTypeSearch"]);
                            
                        
                            TheDriverPreInvoiceList.Add(TheDriverPreInvoiceDTO);
                        
                        }
                    }
                }
                catch(Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
                }    
            }
        
            return TheDriverPreInvoiceList;
        
        }


        //--------------------------
            public DriverPreInvoiceDATA GetById(int DriverPreInvoiceId)
        {
            // Starts empty; fields whose columns are NULL keep their default values.
            DriverPreInvoiceDATA TheDriverPreInvoiceData=new DriverPreInvoiceDATA();
            using(var connection =new SqlConnection(_ConSTR))
            {
                using (var command =new SqlCommand())
                {
                    command.Connection=connection;
                    command.CommandType=CommandType.Text;
                    command.CommandText =
                    "SELECT  "+
                             " VisitorId, DriverId, UserId, Pelak, SabtDate, "+ 
                              "SabtTime, Description, VasetehTypeSearch, myTimeStamp "+
                     "FROM         dbo.DriverPreInvoice where DriverPreInvoiceId=@DriverPreInvoiceId";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@DriverPreInvoiceId",DriverPreInvoiceId);
                    try
                    {
                        connection.Open();
                        using(var dr = command.ExecuteReader())
                        {
                            // When no row matches, Read returns false and the first IsDBNull call
                            // below throws. The catch then sets the result to null after showing
                            // the error.
                            dr.Read();
                            // Each ordinal is looked up once by name, so the reads below do not
                            // depend on the column order in the SELECT.
                            int VisitorIdIndex = dr.GetOrdinal("VisitorId");
                            int DriverIdIndex = dr.GetOrdinal("DriverId");
                            int UserIdIndex = dr.GetOrdinal("UserId");
                            int PelakIndex = dr.GetOrdinal("Pelak");
                            int SabtDateIndex = dr.GetOrdinal("SabtDate");
                            int SabtTimeIndex = dr.GetOrdinal("SabtTime");
                            int DescriptionIndex = dr.GetOrdinal("Description");
                            int VasetehTypeSearchIndex = dr.GetOrdinal("VasetehTypeSearch");
                            int myTimeStampIndex = dr.GetOrdinal("myTimeStamp");
                            // The key is taken from the argument, because the query does not
                            // select it.
                            TheDriverPreInvoiceData.DriverPreInvoiceId=DriverPreInvoiceId;
                            
                            if(!dr.IsDBNull(VisitorIdIndex))
                            {
                                TheDriverPreInvoiceData.VisitorId=Convert.ToInt32(dr[VisitorIdIndex]);
                            }    
                            if(!dr.IsDBNull(DriverIdIndex))
                            {
                                TheDriverPreInvoiceData.DriverId=Convert.ToInt32(dr[DriverIdIndex]);
                            }    
                            if(!dr.IsDBNull(UserIdIndex))
                            {
                                TheDriverPreInvoiceData.UserId=Convert.ToInt32(dr[UserIdIndex]);
                            }    
                            if(!dr.IsDBNull(PelakIndex))
                            {
                                TheDriverPreInvoiceData.Pelak=dr[PelakIndex].ToString();
                            }    
                            if(!dr.IsDBNull(SabtDateIndex))
                            {
                                TheDriverPreInvoiceData.SabtDate=Convert.ToDateTime(dr[SabtDateIndex]);
                            }    
                            if(!dr.IsDBNull(SabtTimeIndex))
                            {
                                TheDriverPreInvoiceData.SabtTime=dr[SabtTimeIndex].ToString();
                            }    
                            if(!dr.IsDBNull(DescriptionIndex))
                            {
                                TheDriverPreInvoiceData.Description=dr[DescriptionIndex].ToString();
                            }

                            if (!dr.IsDBNull(VasetehTypeSearchIndex))
                            {
                                TheDriverPreInvoiceData.VasetehTypeSearch = Convert.ToInt32(dr[VasetehTypeSearchIndex]);
                            }  
                            if(!dr.IsDBNull(myTimeStampIndex))
                            {
                                // These bytes are what Update compares with the caller's copy
                                // before it allows a write.
                                TheDriverPreInvoiceData.MyTimeStamp=(byte[])dr[myTimeStampIndex];
                            }    
                        }    
                    }
                catch(Exception ex)
                {
                    TheDriverPreInvoiceData=null;
                    MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                }
                }    
            }
            //finding customer
            try
            {
                
                // Runs even if the first stage failed: a null result makes this property access
                // throw, and the catch keeps null. Ids of 0 or less skip the customer lookup.
                if(TheDriverPreInvoiceData.VisitorId>0)
                {
                    CustomerDA TheCustomerDA=new CustomerDA();
                    TheDriverPreInvoiceData.TheVisitor= TheCustomerDA.GetById(TheDriverPreInvoiceData.VisitorId);
                }    
                if(TheDriverPreInvoiceData.DriverId>0)
                {
                    CustomerDA TheCustomerDA=new CustomerDA();
                    TheDriverPreInvoiceData.TheDriver=TheCustomerDA.GetById(TheDriverPreInvoiceData.DriverId);
                }    
                //driver prei invoice item
                DriverPreInvoiceItemDA TheDriverPreInvoiceItemDA=new DriverPreInvoiceItemDA();
                // Items are loaded by the header id from the argument, which replaces any list
                // already on the object.
                TheDriverPreInvoiceData.TheDriverPreInvoiceItem= TheDriverPreInvoiceItemDA.FillDriverPreInvoiceList(DriverPreInvoiceId);
            }
            catch(Exception)
            {
                // Unlike the first stage, a failure here shows no message and only yields null.
                TheDriverPreInvoiceData=null;
            }
            
            return TheDriverPreInvoiceData;
        }

        //----------------------
        public void Delete(int DriverPreInvoiceId)
        {
            // The item delete below uses this instance together with the command, so it runs
            // inside the same transaction as the header delete.
            DriverPreInvoiceItemDA TheDriverPreInvoiceItemDA=new DriverPreInvoiceItemDA();
            using(var connection =new SqlConnection(_ConSTR))
            {
                using (var command =new SqlCommand())
                {
                    command.Connection=connection;
                    command.CommandType=CommandType.Text;
                    // The header row goes first and its items second, both in one transaction. An
                    // id that matches nothing deletes nothing and raises no error, and the method
                    // reports nothing back.
                    command.CommandText ="delete from DriverPreInvoice "+
                    " where DriverPreInvoiceId=@DriverPreInvoiceId ";
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@DriverPreInvoiceId",DriverPreInvoiceId);
                    try
                    {
                        connection.Open();
                        using (SqlTransaction Transaction = connection.BeginTransaction())
                        {
                        command.Transaction=Transaction;
                        try
                        {
                            command.ExecuteNonQuery();
                            //delete items
                            TheDriverPreInvoiceItemDA.Delete(DriverPreInvoiceId,command);
                            Transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            // A failure in either delete rolls back both deletes.
                            Transaction.Rollback();
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                        }
                    }
                    catch(Exception ex)
                    {
                        // Reached when opening the connection or beginning the transaction fails;
                        // nothing has been deleted at that point.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
        /// <summary>
        /// Reports its outcome only through NetWorkCode: 0 on success, -1 when the stored record
        /// cannot be loaded or the connection cannot be opened, 1 when the stored stamp differs
        /// from the caller's, and -2 when the write failed and was rolled back.
        /// </summary>
        public void Update(DriverPreInvoiceDATA DriverPreInvoiceData,out int  NetWorkCode)
        {
            
            DriverPreInvoiceItemDA TheDriverPreInvoiceItemDA=new DriverPreInvoiceItemDA();
            NetWorkCode= 0; //means update with out any error
            
            
            // Reloads the stored row together with its customers and items; if loading fails,
            // GetById has already shown its own message.
            var TempBuyControlCustomerData =GetById(DriverPreInvoiceData.DriverPreInvoiceId);
            if(TempBuyControlCustomerData==null)
            {
                NetWorkCode=-1; // Before Check
                return;
            }
            //تایم استمپ
            int Length = TempBuyControlCustomerData.MyTimeStamp.GetLength(0);
            // Compares the stamps byte by byte as decimal strings, using the length of the stored
            // stamp. For example, stored 1,2,3 against caller 1,2,4 differ at index 2, so the
            // method returns 1 without writing. The caller's stamp must therefore come from an
            // earlier GetById.
            for (int i = 0; i < Length; i++)
            {
                string StringTimeStampInDatabse = TempBuyControlCustomerData.MyTimeStamp.GetValue(i).ToString();
                string UserStringTimeStamp = DriverPreInvoiceData.MyTimeStamp.GetValue(i).ToString();
                if (UserStringTimeStamp != StringTimeStampInDatabse)
                {
                    NetWorkCode=1; // Before Edit
                    return;
                }
            }
            //تایم استمپ 
            
            
            
            
            using (var connection = new SqlConnection(_ConSTR))
            {
                using (var command = new SqlCommand())
                {
                    command.Connection = connection;
                    command.CommandType = CommandType.Text;
                    // The header is updated, then all of its items are deleted and the caller's
                    // list is inserted again, all in one transaction. Items missing from the new
                    // list are removed, and an empty list leaves the header with no items.
                    command.CommandText =
                    "Update  DriverPreInvoice  "+
                    "set VisitorId=@VisitorId,DriverId=@DriverId,SabtDate=@SabtDate "+
                    ",SabtTime=@SabtTime,UserId=@UserId,Pelak=@Pelak,Description=@Description ,VasetehTypeSearch=@VasetehTypeSearch "+
                    "where DriverPreInvoiceId=@DriverPreInvoiceId "; 
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@VisitorId", DriverPreInvoiceData.VisitorId);
                    command.Parameters.AddWithValue("@DriverId", DriverPreInvoiceData.DriverId);
                    command.Parameters.AddWithValue("@SabtDate", DriverPreInvoiceData.SabtDate);
                    command.Parameters.AddWithValue("@SabtTime", DriverPreInvoiceData.SabtTime);
                    command.Parameters.AddWithValue("@UserId", DriverPreInvoiceData.UserId);
                    command.Parameters.AddWithValue("@Pelak", DriverPreInvoiceData.Pelak);
                    command.Parameters.AddWithValue("@Description", DriverPreInvoiceData.Description);
                    command.Parameters.AddWithValue("@VasetehTypeSearch", DriverPreInvoiceData.VasetehTypeSearch);
                    command.Parameters.AddWithValue("@DriverPreInvoiceId", DriverPreInvoiceData.DriverPreInvoiceId);
                    try
                    {
                        connection.Open();
                        using (SqlTransaction Transaction = connection.BeginTransaction())
                        {
                        command.Transaction = Transaction;
                        try
                        {
                            // The item delete and inserts reuse this command, which carries the
                            // open connection and the transaction.
                            command.ExecuteNonQuery();

                            //Delee Item
                            TheDriverPreInvoiceItemDA.Delete(DriverPreInvoiceData.DriverPreInvoiceId,command);

                            //Add Item
                             for (int i = 0; i < DriverPreInvoiceData.TheDriverPreInvoiceItem.Count; i++)
                            {
                                // Each item gets the header's existing key, since no new id is
                                // generated on update.
                                DriverPreInvoiceData.TheDriverPreInvoiceItem[i].DriverPreInvoiceId = DriverPreInvoiceData.DriverPreInvoiceId;
                                TheDriverPreInvoiceItemDA.Insert(DriverPreInvoiceData.TheDriverPreInvoiceItem[i],command);
                            }
                            // Committed only after the header update, the item delete and every
                            // item insert have succeeded.
                            Transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            Transaction.Rollback();
                            // Any failure after the transaction starts undoes the header change
                            // and all item changes.
                            NetWorkCode = -2;
                            MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                        }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Reached when opening the connection or beginning the transaction fails,
                        // so -1 covers both a failed load and a failed open.
                        NetWorkCode = -1;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
        }
    }
}
