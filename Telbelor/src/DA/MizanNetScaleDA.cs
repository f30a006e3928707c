/*
 * Manages the MizanNetScale table of networked scales: reading one scale, listing scales for
 * display, adding, editing and deleting them, and setting a shop-name flag. Every method opens its
 * own connection and command inside using blocks, from a connection string captured at
 * construction. Insert adds a MizanNetCommand row for the new scale in the same transaction.
 * Delete removes the scale's detail, total and command rows before the scale row itself. Errors
 * are shown to the user and never rethrown, so callers learn of a failure only through a null
 * result or not at all.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;
using System.Windows.Forms;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
   public class MizanNetScaleDA
    {
       /// <summary>
       /// Copied from SplashForm.ConStr in the constructor, so later changes to that value are not
       /// seen by an existing instance.
       /// </summary>
       private string _ConSTR;

       public MizanNetScaleDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


       /// <summary>
       /// Returns the scale with this id, or null after showing a message when the query fails or
       /// no row matches; reading a column with no current row throws, which lands in the catch.
       /// </summary>
       public MizanNetScaleDATA GetByScaleId(int _ScaleId)
        {
           MizanNetScaleDATA TheMizanNetScaleData = new MizanNetScaleDATA();

         

            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                   _SqlCommand.Connection = _Connection;

                    _SqlCommand.CommandType = CommandType.Text;
                    // Of the selected columns, only Used, ScaleIP and ModelID are read, and the id
                    // is taken from the argument.
                    _SqlCommand.CommandText = "select * from MizanNetScale where ScaleID=@ScaleID ";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@ScaleID", _ScaleId);


                    try
                    {

                        _Connection.Open();
                        using (SqlDataReader _Reader = _SqlCommand.ExecuteReader())
                        {
                            _Reader.Read();
                       


                            int _OrdUsed = _Reader.GetOrdinal("Used");
                            int _OrdScaleIP = _Reader.GetOrdinal("ScaleIP");
                            int _OrdModelID = _Reader.GetOrdinal("ModelID");


                            TheMizanNetScaleData.ScaleID = _ScaleId;

                            if (!_Reader.IsDBNull(_OrdUsed))
                            {
                                // Used and ModelID are converted through their text form, so any
                                // column whose text is an integer is accepted.
                                TheMizanNetScaleData.Used = Convert.ToInt32(_Reader[_OrdUsed].ToString());
                            }
                            if (!_Reader.IsDBNull(_OrdScaleIP))
                            {
                                TheMizanNetScaleData.ScaleIP = _Reader[_OrdScaleIP].ToString();
                            }
                            if (!_Reader.IsDBNull(_OrdModelID))
                            {
                                TheMizanNetScaleData.ModelID = Convert.ToInt32(_Reader[_OrdModelID].ToString());
                            }
                            

                        }
                    }
                    catch (Exception ex)
                    {
                      

                        TheMizanNetScaleData = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

            return TheMizanNetScaleData;
        }

      

       /// <summary>
       /// Adds a scale and its command row as one transaction; a failure in either insert rolls
       /// both back and shows a message.
       /// </summary>
       public void Insert(MizanNetScaleDATA MizanNetTotal_DATA)
       {


           MizanNetCommandDA _MizanNetCommandDA = new MizanNetCommandDA();

            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = _Connection;


                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "Insert Into MizanNetScale  (ScaleID,ModelID,Used,ScaleIP,PluFlag,ExecuteCommandFlag,ReadBufferFlag)  values  (@ScaleID,@ModelID,@Used,@ScaleIP,@PluFlag,@ExecuteCommandFlag,@ReadBufferFlag) " ;
                    theCommand.Parameters.Clear();



                    theCommand.Parameters.AddWithValue("@ScaleID", MizanNetTotal_DATA.ScaleID);
                    theCommand.Parameters.AddWithValue("@ModelID", MizanNetTotal_DATA.ModelID);
                    theCommand.Parameters.AddWithValue("@Used", MizanNetTotal_DATA.Used);
                    theCommand.Parameters.AddWithValue("@ScaleIP", MizanNetTotal_DATA.ScaleIP);

                    // The three flags are fixed here and not taken from the data object; Update
                    // writes the same three values.
                    theCommand.Parameters.AddWithValue("@PluFlag", 0);
                    theCommand.Parameters.AddWithValue("@ExecuteCommandFlag", 1);
                    theCommand.Parameters.AddWithValue("@ReadBufferFlag", 7);
                    




                    // The outer try catches failures in opening the connection or beginning the
                    // transaction, which happen before any rollback is possible.
                    try
                    {
                        _Connection.Open();

                        // The command must be assigned to the transaction, because a command on a
                        // connection with a pending local transaction has to be enlisted in it
                        // before it executes.
                        using (SqlTransaction myTransaction = _Connection.BeginTransaction())
                        {
                            theCommand.Transaction = myTransaction;

                            try
                            {

                                theCommand.ExecuteNonQuery();


                                // The command row carries only the scale id and is inserted
                                // through theCommand, so it belongs to the same transaction as the
                                // scale row.
                                MizanNetCommandDATA TheMizanNetCommandData = new MizanNetCommandDATA();
                                TheMizanNetCommandData.ScaleID = MizanNetTotal_DATA.ScaleID;

                                _MizanNetCommandDA.Insert(TheMizanNetCommandData, theCommand);

                                

                                myTransaction.Commit();
                            }
                            catch (Exception ex)
                            {

                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }
            }
       }


       /// <summary>
       /// Rewrites the scale found by OldScaleID. ScaleID is not in the SET list, so the id never
       /// changes even when MizanNetTotal_DATA.ScaleID differs, and the flags go back to the fixed
       /// values used by Insert. Only one statement runs, so there is no transaction, and zero
       /// matched rows is not reported.
       /// </summary>
       public void Update(int OldScaleID, MizanNetScaleDATA MizanNetTotal_DATA)
       {

            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = _Connection;


                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "update MizanNetScale set ModelID=@ModelID,Used=@Used,ScaleIP=@ScaleIP,PluFlag=@PluFlag ,ExecuteCommandFlag=@ExecuteCommandFlag ,ReadBufferFlag=@ReadBufferFlag  where ScaleID=@ScaleID ";
                    theCommand.Parameters.Clear();




                    theCommand.Parameters.AddWithValue("@ModelID", MizanNetTotal_DATA.ModelID);
                    theCommand.Parameters.AddWithValue("@Used", MizanNetTotal_DATA.Used);
                    theCommand.Parameters.AddWithValue("@ScaleIP", MizanNetTotal_DATA.ScaleIP);
                    theCommand.Parameters.AddWithValue("@PluFlag", 0);
                    theCommand.Parameters.AddWithValue("@ExecuteCommandFlag", 1);
                    theCommand.Parameters.AddWithValue("@ReadBufferFlag", 7);
                    theCommand.Parameters.AddWithValue("@ScaleID", OldScaleID);
                    

                    try
                    {
                        _Connection.Open();

                        theCommand.ExecuteNonQuery();

                        
                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }

       }

       /// <summary>
       /// Removes a scale and everything tied to it in one transaction, in this order: the detail
       /// rows for each barcode of the scale's totals, the totals, the command rows, and last the
       /// scale row.
       /// </summary>
       public void Delete(int _ScaleId)
       {
           MizanNetTotalDA TheMizanNetTotalDA = new MizanNetTotalDA();
           MizanNetDetailDA TheMizanNetDetailDA = new MizanNetDetailDA();

           // This lookup runs before the connection below opens and outside its transaction.
           IList<string> ListBarcode = TheMizanNetTotalDA.FindTotalBarcodeByScaleID(_ScaleId);


            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = _Connection;
                    theCommand.CommandType = CommandType.Text;
                    // theCommand has no statement of its own here; it only lends its connection
                    // and transaction to the helper deletes below.
                    theCommand.Parameters.Clear();

                    try
                    {
                        _Connection.Open();

                        using (SqlTransaction myTransaction = _Connection.BeginTransaction())
                        {
                            theCommand.Transaction = myTransaction;

                            try
                            {
                                // Detail rows are deleted one call per barcode; an empty list
                                // skips the loop.
                                for (Int32 i = 0; i < ListBarcode.Count; i++)
                                {
                                    TheMizanNetDetailDA.Delete(ListBarcode[i], theCommand);
                                }

                                TheMizanNetTotalDA.Delete(_ScaleId, theCommand);

                                // Fresh commands are used for the last two deletes, and each is
                                // enlisted in myTransaction by hand so it commits or rolls back
                                // with the helper deletes.
                                using (SqlCommand _SqlCommand = new SqlCommand())
                                {
                                    _SqlCommand.Transaction = myTransaction;
                                    _SqlCommand.Connection = _Connection;

                                    _SqlCommand.CommandType = CommandType.Text;
                                    _SqlCommand.CommandText = "Delete From MizanNetCommand  where ScaleID=@ScaleID";
                                    _SqlCommand.Parameters.Clear();
                                    _SqlCommand.Parameters.AddWithValue("@ScaleID", _ScaleId);
                                    _SqlCommand.ExecuteNonQuery();

                                }


                                using (SqlCommand _SqlCommand2 = new SqlCommand())
                                {
                                    _SqlCommand2.Transaction = myTransaction;
                                    _SqlCommand2.Connection = _Connection;

                                    _SqlCommand2.CommandType = CommandType.Text;
                                    _SqlCommand2.CommandText = "Delete From MizanNetScale  where ScaleID=@ScaleID";
                                    _SqlCommand2.Parameters.Clear();
                                    _SqlCommand2.Parameters.AddWithValue("@ScaleID", _ScaleId);
                                    _SqlCommand2.ExecuteNonQuery();

                                }


                                myTransaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                myTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex) { MessageBox.Show(ex.Message); }
                }
            }
        }
           

       /// <summary>
       /// Returns display rows for the scales that match Criteria, which is appended as it stands
       /// after the table name and so must be a complete clause such as WHERE or ORDER BY, or
       /// empty. A failure shows a message and returns the rows read so far.
       /// </summary>
       public IList<ScaleDTO> FindDTO(string Criteria)
        {
            IList<ScaleDTO> ListResult = new List<ScaleDTO>();

            using (SqlConnection _Connection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _Connection;

                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = "SELECT  ScaleID,ScaleIP,ModelID  FROM   dbo.MizanNetScale ";
                    _SqlCommand.CommandText += Criteria;

                    _SqlCommand.Parameters.Clear();

                    try
                    {
                        _Connection.Open();

                        using (SqlDataReader dr = _SqlCommand.ExecuteReader())
                        {

                            while (dr.Read())
                            {

                                // The ordinals are looked up again on every row, although they do
                                // not change within one result.
                                int _OrdScaleID = dr.GetOrdinal("ScaleID");
                                int _OrdScaleIP = dr.GetOrdinal("ScaleIP");
                                int _OrdModelID = dr.GetOrdinal("ModelID");

                                ScaleDTO tmp = new ScaleDTO();

                                if (!dr.IsDBNull(_OrdScaleID))
                                {
                                    tmp.ScaleID = Convert.ToInt32(dr[_OrdScaleID].ToString());
                                }
                                if (!dr.IsDBNull(_OrdScaleIP))
                                {
                                    tmp.ScaleIP = Convert.ToString(dr[_OrdScaleIP]);
                                }
                                // A null ModelID keeps the DTO's default value, which ends up as
                                // the fallback label unless it is one of the three codes.
                                if(!dr.IsDBNull(_OrdModelID))
                                {
                                    tmp.ModelID = Convert.ToString(dr[_OrdModelID]);
                                }

                                // The stored model code is replaced by a display name: 10, 20 and
                                // 30 map to three model names, and any other value becomes a fixed
                                // fallback label. Example: a row with ModelID 20 is listed under
                                // the second model name.
                                switch (tmp.ModelID)
                                {
                                    case "10":
                                        tmp.ModelID = "DIGI SM-100";
                                        break;
                                    case "20":
                                        tmp.ModelID = "DIGI RM-60";
                                        break;
                                    case "30":
                                        tmp.ModelID = "DIGI 5300";
                                        break;
                                    default:
                                        tmp.ModelID = "ناشناخته";
                                        break;
                                }
                               

                                ListResult.Add(tmp);

                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }

            }

            return ListResult;
        }

      
       
       /// <summary>
       /// Sets ShopnameFlag on every scale row, since the statement has no WHERE. It uses the
       /// caller's command, so it joins the caller's connection and transaction, and exceptions are
       /// left to the caller.
       /// </summary>
       public void UpdateShopnameFlag(string _Value,SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = "Update MizanNetScale  Set ShopnameFlag=@ShopnameFlag ";
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("@ShopnameFlag", _Value);

            theCommand.ExecuteNonQuery();
        }


       /// <summary>
       /// Runs the same update as the overload above, but on its own connection and without a
       /// transaction, and it shows any error in a message box instead of throwing.
       /// </summary>
       public void UpdateShopnameFlag(string _Value)
       {
           using (SqlConnection _Connection = new SqlConnection(_ConSTR))
           {

               using (SqlCommand theCommand = new SqlCommand())
               {
                   theCommand.Connection = _Connection;

                   theCommand.CommandType = System.Data.CommandType.Text;
                   theCommand.CommandText = "Update MizanNetScale  Set ShopnameFlag=@ShopnameFlag ";
                   theCommand.Parameters.Clear();

                   theCommand.Parameters.AddWithValue("@ShopnameFlag", _Value);

                   try
                   {
                       _Connection.Open();
                       theCommand.ExecuteNonQuery();
                   }

                   catch (Exception ex) { 
                       
                       
                       MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                   }
               }
           }
       }


    }
}
