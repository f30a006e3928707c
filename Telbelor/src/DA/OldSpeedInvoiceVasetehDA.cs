/*
 * Reads one commission row for a speed invoice into an OldSpeedInvoiceVasetehDATA, in one of two
 * ways. The first overload opens its own connection from the splash form's connection string and
 * filters OldSpeedInvoiceVaseteh by invoice id, start date and start time. The second uses a
 * command the caller has already bound to an open connection and filters SpeedInvoiceVaseteh by
 * invoice id and SanadId. Both copy the caller's id, date and time onto the result instead of
 * reading them from the row. Both fill the other fields only when the column is not NULL, and both
 * return null when nothing matches or reading fails.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;

namespace Telbelor.DA
{
    public class OldSpeedInvoiceVasetehDA
    {
        /// <summary>
        /// Connection string captured once at construction; only the first overload uses it, while
        /// the second relies on the caller's connection.
        /// </summary>
        private string _ConSTR;

        public OldSpeedInvoiceVasetehDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Reads only the first matching row; further rows with the same key are ignored. Null
        /// comes back both when no row matches and when any database or conversion error occurs, so
        /// callers cannot tell the two cases apart by the return value.
        /// </summary>
        public OldSpeedInvoiceVasetehDATA GetBySpeedInvoiceId(int SpeedInvoiceId, DateTime StartDate, string StartTime)
        {
            OldSpeedInvoiceVasetehDATA oOldSpeedInvoiceVasetehDATA = new OldSpeedInvoiceVasetehDATA();

            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {

                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = System.Data.CommandType.Text;
                    theCommand.CommandText = "Select * from OldSpeedInvoiceVaseteh where SpeedInvoiceId=@SpeedInvoiceId AND StartDate=@StartDate AND StartTime=@StartTime ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                    theCommand.Parameters.AddWithValue("@StartDate", StartDate);
                    theCommand.Parameters.AddWithValue("@StartTime", StartTime);

                    try
                    {
                        theConnection.Open();

                        using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                        {
                            // With no row the method returns null at once and discards the object
                            // created above; the using blocks still close the reader and the
                            // connection.
                            if (!theDataReader.Read())
                            {
                                return null;
                            }
                            // Ordinals are looked up by name once, so the table's column order
                            // does not matter, but a missing column throws
                            // IndexOutOfRangeException and ends in the catch below.
                            int SpeedInvoiceVasetehIdIndex = theDataReader.GetOrdinal("SpeedInvoiceVasetehId");
                            int SanadIdIndex = theDataReader.GetOrdinal("SanadId");
                            int VasetehIdIndex = theDataReader.GetOrdinal("VasetehId");
                            int Darsad_PorsantIndex = theDataReader.GetOrdinal("Darsad_Porsant");
                            int PriceIndex = theDataReader.GetOrdinal("Price");
                            int Value_PorsantIndex = theDataReader.GetOrdinal("Value_Porsant");

                            // These three values come from the arguments, not the row, so they
                            // always equal what the caller asked for.
                            oOldSpeedInvoiceVasetehDATA.SpeedInvoiceId = SpeedInvoiceId;
                            oOldSpeedInvoiceVasetehDATA.StartDate = StartDate;
                            oOldSpeedInvoiceVasetehDATA.StartTime = StartTime;
                            // Each field is set only when its column holds a value; a NULL
                            // Darsad_Porsant, for example, leaves that property at whatever the
                            // DATA class starts it with.
                            if (!theDataReader.IsDBNull(SpeedInvoiceVasetehIdIndex))
                            {
                                oOldSpeedInvoiceVasetehDATA.SpeedInvoiceVasetehId = Convert.ToInt32(theDataReader[SpeedInvoiceVasetehIdIndex]);
                            }
                            if (!theDataReader.IsDBNull(SanadIdIndex))
                            {
                                oOldSpeedInvoiceVasetehDATA.SanadId = Convert.ToInt32(theDataReader[SanadIdIndex]);
                            }
                            if (!theDataReader.IsDBNull(VasetehIdIndex))
                            {
                                oOldSpeedInvoiceVasetehDATA.VasetehId = Convert.ToInt32(theDataReader[VasetehIdIndex]);
                            }
                            if (!theDataReader.IsDBNull(Darsad_PorsantIndex))
                            {
                                oOldSpeedInvoiceVasetehDATA.Darsad_Porsant = Convert.ToDecimal(theDataReader[Darsad_PorsantIndex]);
                            }
                            if (!theDataReader.IsDBNull(PriceIndex))
                            {
                                oOldSpeedInvoiceVasetehDATA.Price = Convert.ToDecimal(theDataReader[PriceIndex]);
                            }
                            if (!theDataReader.IsDBNull(Value_PorsantIndex))
                            {
                                oOldSpeedInvoiceVasetehDATA.Value_Porsant = Convert.ToDecimal(theDataReader[Value_PorsantIndex]);
                            }


                        }

                    }
                    catch (Exception theException)
                    {
                        // Any failure, from opening the connection to converting a column, drops
                        // the partly filled object so the caller gets null after the right-to-left
                        // error box is shown.
                        oOldSpeedInvoiceVasetehDATA = null;
                        MsgBox.ShowMessage(0, theException.Message, "خطا  ", "تائید", "", "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, System.Windows.Forms.MessageBoxDefaultButton.Button1, System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading);
                    }
                }

            }

            return oOldSpeedInvoiceVasetehDATA;

        }

        /// <summary>
        /// Runs inside the caller's unit of work: theCommand must already carry an open connection
        /// and any transaction, and this method neither opens nor closes it. It overwrites the
        /// command's type, text and parameters, so the caller must set them again before reusing
        /// the command. StartDate and StartTime play no part in the query and are only copied onto
        /// the result.
        /// </summary>
        public OldSpeedInvoiceVasetehDATA GetBySpeedInvoiceId(int SpeedInvoiceId, DateTime StartDate, string StartTime, int SanadId, SqlCommand theCommand)
        {

            OldSpeedInvoiceVasetehDATA oOldSpeedInvoiceVasetehDATA = new OldSpeedInvoiceVasetehDATA();


                theCommand.CommandType = System.Data.CommandType.Text;
                // Reads SpeedInvoiceVaseteh, not the Old table, matching on invoice id and
                // SanadId.
                theCommand.CommandText = "Select * from SpeedInvoiceVaseteh where SpeedInvoiceId=@SpeedInvoiceId AND SanadId=@SanadId ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SpeedInvoiceId", SpeedInvoiceId);
                theCommand.Parameters.AddWithValue("@SanadId", SanadId);

                // ExecuteReader sits outside the try, so an error while running the query reaches
                // the caller; only errors while reading the row are caught here.
                using (SqlDataReader theDataReader = theCommand.ExecuteReader())
                {
                    try
                    {
                        if (!theDataReader.Read())
                        {
                            return null;
                        }
                        int SpeedInvoiceVasetehIdIndex = theDataReader.GetOrdinal("SpeedInvoiceVasetehId");
                        int SanadIdIndex = theDataReader.GetOrdinal("SanadId");
                        int VasetehIdIndex = theDataReader.GetOrdinal("VasetehId");
                        int Darsad_PorsantIndex = theDataReader.GetOrdinal("Darsad_Porsant");
                        int PriceIndex = theDataReader.GetOrdinal("Price");
                        int Value_PorsantIndex = theDataReader.GetOrdinal("Value_Porsant");

                        oOldSpeedInvoiceVasetehDATA.SpeedInvoiceId = SpeedInvoiceId;
                        oOldSpeedInvoiceVasetehDATA.StartDate = StartDate;
                        oOldSpeedInvoiceVasetehDATA.StartTime = StartTime;
                        if (!theDataReader.IsDBNull(SpeedInvoiceVasetehIdIndex))
                        {
                            oOldSpeedInvoiceVasetehDATA.SpeedInvoiceVasetehId = Convert.ToInt32(theDataReader[SpeedInvoiceVasetehIdIndex]);
                        }
                        if (!theDataReader.IsDBNull(SanadIdIndex))
                        {
                            oOldSpeedInvoiceVasetehDATA.SanadId = Convert.ToInt32(theDataReader[SanadIdIndex]);
                        }
                        if (!theDataReader.IsDBNull(VasetehIdIndex))
                        {
                            oOldSpeedInvoiceVasetehDATA.VasetehId = Convert.ToInt32(theDataReader[VasetehIdIndex]);
                        }
                        if (!theDataReader.IsDBNull(Darsad_PorsantIndex))
                        {
                            oOldSpeedInvoiceVasetehDATA.Darsad_Porsant = Convert.ToDecimal(theDataReader[Darsad_PorsantIndex]);
                        }
                        if (!theDataReader.IsDBNull(PriceIndex))
                        {
                            oOldSpeedInvoiceVasetehDATA.Price = Convert.ToDecimal(theDataReader[PriceIndex]);
                        }
                        if (!theDataReader.IsDBNull(Value_PorsantIndex))
                        {
                            oOldSpeedInvoiceVasetehDATA.Value_Porsant = Convert.ToDecimal(theDataReader[Value_PorsantIndex]);
                        }

                    }
                    catch (Exception theException)
                    {

                        // A read failure is shown in a plain message box and turns the result into
                        // null. The using block still closes the reader before returning, which
                        // leaves the caller's connection free for its next statement.
                        MessageBox.Show(theException.Message);
                        oOldSpeedInvoiceVasetehDATA = null;
                    }

                }
            

            return oOldSpeedInvoiceVasetehDATA;

        }
    }
}
