/*
 * Reads and deletes the SpeedInvoiceDeletedVaseteh row kept for a deleted speed invoice. Delete
 * runs on a command the caller supplies, so it shares the caller's connection and any transaction
 * on it. GetBySpeedInvoiceDeletedId opens its own connection from the string captured in the
 * constructor.
 */
#region using
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
#endregion

namespace Telbelor.DA
{
    public class SpeedInvoiceDeletedVasetehDA
    {
        private string _ConSTR;
        public SpeedInvoiceDeletedVasetehDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// The caller owns theCommand and must already have given it an open connection. Its
        /// CommandType, text and parameters are overwritten here. Exceptions are not caught, so a
        /// failure reaches the caller. An id with no row deletes nothing and raises no error.
        /// </summary>
        public void Delete(long SpeedInvoiceDeletedId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "delete from SpeedInvoiceDeletedVaseteh  where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);
            theCommand.ExecuteNonQuery();
        }

        /// <summary>
        /// Returns null when no row matches or when any read fails; a failure also shows a message
        /// box. Otherwise only the first matching row is mapped.
        /// </summary>
        public SpeedInvoiceDeletedVasetehDATA GetBySpeedInvoiceDeletedId(Int64 SpeedInvoiceDeletedId)
        {
            SpeedInvoiceDeletedVasetehDATA _SpeedInvoiceDeletedVasetehDATA = new SpeedInvoiceDeletedVasetehDATA();

            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = "Select * from SpeedInvoiceDeletedVaseteh where SpeedInvoiceDeletedId=@SpeedInvoiceDeletedId  ";

                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@SpeedInvoiceDeletedId", SpeedInvoiceDeletedId);

                    try
                    {
                        _SqlConnection.Open();

                        using (SqlDataReader dr = _SqlCommand.ExecuteReader())
                        {
                            // Returning inside the using blocks still disposes the reader, command
                            // and connection.
                            if (!dr.Read()) { return null; }
                            // Ordinals are looked up once by name, so each IsDBNull check and the
                            // read after it use the same column index.
                            Int32 _VasetehIdOrdinal = dr.GetOrdinal("VasetehId");
                            Int32 _Darsad_PorsantOrdinal = dr.GetOrdinal("Darsad_Porsant");
                            Int32 _PriceOrdinal = dr.GetOrdinal("Price");
                            Int32 _Value_PorsantOrdinal = dr.GetOrdinal("Value_Porsant");

                            _SpeedInvoiceDeletedVasetehDATA.SpeedInvoiceDeletedId = SpeedInvoiceDeletedId;

                            // A NULL column leaves the property at whatever value
                            // SpeedInvoiceDeletedVasetehDATA already held instead of throwing.
                            if (!dr.IsDBNull(_VasetehIdOrdinal)) { _SpeedInvoiceDeletedVasetehDATA.VasetehId = Convert.ToInt32(dr[_VasetehIdOrdinal]); }
                            if (!dr.IsDBNull(_Darsad_PorsantOrdinal)) { _SpeedInvoiceDeletedVasetehDATA.Darsad_Porsant = Convert.ToDecimal(dr[_Darsad_PorsantOrdinal]); }
                            if (!dr.IsDBNull(_PriceOrdinal)) { _SpeedInvoiceDeletedVasetehDATA.Price = Convert.ToDecimal(dr[_PriceOrdinal]); }
                            if (!dr.IsDBNull(_Value_PorsantOrdinal)) { _SpeedInvoiceDeletedVasetehDATA.Value_Porsant = Convert.ToDecimal(dr[_Value_PorsantOrdinal]); }

                        }
                    }
                    catch (Exception ex)
                    {
                        _SpeedInvoiceDeletedVasetehDATA = null;
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            return _SpeedInvoiceDeletedVasetehDATA;
        }
    }
}
