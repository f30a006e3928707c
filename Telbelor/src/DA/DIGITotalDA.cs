/*
 * Reads and deletes scale sale records in a Firebird database whose host and file path are
 * resolved once, in the constructor. The constructor appends a Database entry to a fixed
 * connection prefix. Each method opens its own connection from that string, works by scale number
 * and receipt number, and closes the connection in finally. The read fills a DIGITotalDATA with
 * detail rows. The delete removes a receipt's total row and its detail rows together in one
 * transaction.
 */
using System;
using System.Data;
using System.Net;
using System.Windows.Forms;
using FirebirdSql.Data.FirebirdClient;
using Telbelor.Model.Data;



namespace Telbelor.DA
{
    public class DIGITotalDA
    {
        /// <summary>
        /// The prefix ends with a semicolon so the Database entry that the constructor appends is
        /// parsed as its own key.
        /// </summary>
        private string con = "ServerType=1;User=SYSDBA;Password=<db-password>;Dialect=3;";
        public DIGITotalDA()
        {
            SoftwareSettingDA SoftSettingDA = new SoftwareSettingDA();
            string CashnetPath = SoftSettingDA.GetStringByName("CashnetPath");
            // In non-network mode the database host is this machine's name; otherwise the server
            // name from DataBaseDA is used, with the path from the CashnetPath setting in both
            // cases.
            if (WinUI.Forms.SplashForm._Network == false)
            {
                con += " Database=" + Dns.GetHostName() + ":" + CashnetPath;
            }
            else
            {
                DataBaseDA _DataBaseDA = new DataBaseDA();
                con += " Database=" + _DataBaseDA.myServerName + ":" + CashnetPath;
            }
        }

        private DIGITotalDATA GetByScalNoANDRecieptNo(int _ScalNo, int _RecieptNo)
        {
            DIGITotalDATA CashnetData = new DIGITotalDATA();
            CashnetData.SCALENO = _ScalNo;
            CashnetData.RECEIPTNO = _RecieptNo;

            FbConnection myConnection = new FbConnection(con);


            FbDataAdapter myAdapter = new FbDataAdapter(
                "SELECT ITEMCODE,WEIGHT FROM TMP_SM100SALESDETAIL  WHERE TMP_SM100SALESDETAIL.SCALENO=@SCALENO AND TMP_SM100SALESDETAIL.RECEIPTNO=@RECEIPTNO",
                myConnection);
            myAdapter.SelectCommand.Parameters.Add("@SCALENO", _ScalNo);
            myAdapter.SelectCommand.Parameters.Add("@RECEIPTNO", _RecieptNo);
            DataTable table = new DataTable();
              // The connection is opened before the try, so a failed open throws straight to the
              // caller with nothing to close.
              myConnection.Open();
              try
              {
                   myAdapter.Fill(table);
                   for (int i = 0; i < table.Rows.Count;i++)
                   {
                       DIGIDetailDATA DigiDetail = new DIGIDetailDATA();
                       // Keeps five characters starting at index 2, so an item code of "AB12345XY"
                       // becomes "12345"; a code shorter than seven characters throws
                       // ArgumentOutOfRangeException, which leaves the method once the finally has
                       // closed the connection.
                       DigiDetail.ITEMCODE = table.Rows[i]["ITEMCODE"].ToString().Substring(2, 5);
                       DigiDetail.WEIGHT = Convert.ToInt32(table.Rows[i]["WEIGHT"]);
                     CashnetData.TheDIGIDeatil.Add(DigiDetail);
                   }



              }
              finally
              {
                   myConnection.Close();
              }

              return CashnetData;
        }

        private void  Delete(int _ScalNo, int _RecieptNo)
        {


             FbConnection myConnection = new FbConnection(con);
             FbCommand myCommand = new FbCommand();
            myCommand.CommandText = "Delete From TMP_SM100SALESTOTAL  WHERE TMP_SM100SALESTOTAL.SCALENO=@SCALENO AND TMP_SM100SALESTOTAL.RECEIPTNO=@RECEIPTNO";
            myCommand.Parameters.Add("@SCALENO", _ScalNo);
            myCommand.Parameters.Add("@RECEIPTNO", _RecieptNo);
            myCommand.Connection = myConnection;
            myConnection.Open();
            // Both deletes share this transaction and the same two parameters, which stay attached
            // when CommandText is swapped, so a receipt's total and detail rows go together or not
            // at all.
            FbTransaction trans = myConnection.BeginTransaction();
            myCommand.Transaction = trans;
            try
            {
                myCommand.ExecuteNonQuery();
                myCommand.CommandText = "Delete From TMP_SM100SALESDETAIL  WHERE TMP_SM100SALESDETAIL.SCALENO=@SCALENO AND TMP_SM100SALESDETAIL.RECEIPTNO=@RECEIPTNO";
                myCommand.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                // After the rollback the error is shown and swallowed, so the caller gets no
                // signal that nothing was deleted.
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
            finally
            {
                myConnection.Close();
            }



        }











    }
}
