/*
 * Reads the SADR_Detail rows whose TotalBarcode equals a given value and turns each one into an
 * SADR_DetailDATA object. The connection string is copied from the static SplashForm.ConStr when
 * the object is constructed. Any database or conversion error is shown to the user in a message
 * box instead of being thrown, so the caller always gets a list back.
 */
using Telbelor.Model.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Telbelor.DA
{
    public class SADR_DetailDA
    {
        private string _ConSTR;
        public SADR_DetailDA()
        {
            // The string is read once here, so a later change to SplashForm.ConStr does not affect
            // this instance.
            _ConSTR = Telbelor.WinUI.Forms.SplashForm.ConStr;
        }

        public IList<SADR_DetailDATA> GetByTotalBarcode(string TotalBarcode)
        {
            IList<SADR_DetailDATA> myList = new List<SADR_DetailDATA>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
@"SELECT     DetailID, TotalID, TransNo, PluNo, Weight, QTY, Uprice  FROM         SADR_Detail  WHERE     (TotalBarcode = @TotalBarcode)";
                    theCommand.Parameters.Clear();
                    // A null barcode is sent as an empty string, so it matches rows whose
                    // TotalBarcode is empty, not rows where it is NULL.
                    theCommand.Parameters.AddWithValue("@TotalBarcode", TotalBarcode ?? "");
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader myDataReader = theCommand.ExecuteReader())
                        {
                            while (myDataReader.Read())
                            {
                                // The ordinals are looked up again for every row, but the values
                                // never change between rows.
                                int colDetailIDIndex = myDataReader.GetOrdinal("DetailID");
                                int colTotalIDIndex = myDataReader.GetOrdinal("TotalID");
                                int colTransNoIndex = myDataReader.GetOrdinal("TransNo");
                                int colPluNoIndex = myDataReader.GetOrdinal("PluNo");
                                int colWeightIndex = myDataReader.GetOrdinal("Weight");
                                int colQTYIndex = myDataReader.GetOrdinal("QTY");
                                int colUpriceIndex = myDataReader.GetOrdinal("Uprice");

                                SADR_DetailDATA myData = new SADR_DetailDATA();
                                // TotalBarcode is not selected, so it is copied from the argument
                                // as passed. If the argument was null, this stays null, even
                                // though the query used an empty string.
                                myData.TotalBarcode=TotalBarcode;

                                // A NULL column leaves that property at whatever value
                                // SADR_DetailDATA's constructor gives it.
                                if (!myDataReader.IsDBNull(colDetailIDIndex))
                                    myData.DetailID = Convert.ToInt32(myDataReader[colDetailIDIndex]);
                                if (!myDataReader.IsDBNull(colTotalIDIndex))
                                    myData.TotalID = Convert.ToInt32(myDataReader[colTotalIDIndex]);
                                if (!myDataReader.IsDBNull(colTransNoIndex))
                                    myData.TransNo = Convert.ToInt32(myDataReader[colTransNoIndex]);
                                if (!myDataReader.IsDBNull(colPluNoIndex))
                                    myData.PluNo = Convert.ToInt32(myDataReader[colPluNoIndex]);
                                if (!myDataReader.IsDBNull(colWeightIndex))
                                    myData.Weight = Convert.ToDecimal(myDataReader[colWeightIndex]);
                                if (!myDataReader.IsDBNull(colQTYIndex))
                                    myData.QTY = Convert.ToDecimal(myDataReader[colQTYIndex]);
                                if (!myDataReader.IsDBNull(colUpriceIndex))
                                    myData.Uprice = Convert.ToDecimal(myDataReader[colUpriceIndex]);
                                myList.Add(myData);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // The error is shown and then swallowed. Rows added before the failure
                        // stay in the list, so the caller may get a partial result with no sign
                        // that anything went wrong.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
            // The result is never null. It is empty when no row matches or when the connection
            // fails to open.
            return myList;
        }
    }
}
