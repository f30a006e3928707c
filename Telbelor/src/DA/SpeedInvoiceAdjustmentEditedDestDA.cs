/*
 * Loads every row of dbo.SpeedInvoiceAdjustmentEditedDest that belongs to one
 * SpeedInvoiceEditedDestId and maps each row into a SpeedInvoiceAdjustmentEditedDestDATA. Each
 * call opens its own connection from the connection string captured at construction.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
#endregion

namespace Telbelor.DA
{
    public class SpeedInvoiceAdjustmentEditedDestDA
    {
        /// <summary>
        /// Copied from WinUI.Forms.SplashForm.ConStr once in the constructor, so a later change to
        /// ConStr affects only instances created after it.
        /// </summary>
        private string _ConSTR;

        public SpeedInvoiceAdjustmentEditedDestDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns an empty list when no rows match. If reading fails part way, the error is shown
        /// in a message box and the rows mapped before the failure are still returned.
        /// </summary>
        public IList<SpeedInvoiceAdjustmentEditedDestDATA> GetSpeedInvoiceAdjustmentBySpeedInvoiceEditedDestId(Int64 SpeedInvoiceEditedDestId)
        {
            IList<SpeedInvoiceAdjustmentEditedDestDATA> _SpeedInvoiceAdjustmentEditedDestDATA = new List<SpeedInvoiceAdjustmentEditedDestDATA>();

            using (SqlConnection _SqlConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand _SqlCommand = new SqlCommand())
                {
                    _SqlCommand.Connection = _SqlConnection;
                    _SqlCommand.CommandType = CommandType.Text;
                    _SqlCommand.CommandText = "SELECT   *  FROM         dbo.SpeedInvoiceAdjustmentEditedDest  Where SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId";
                    _SqlCommand.Parameters.Clear();
                    _SqlCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);

                    try
                    {
                        _SqlConnection.Open();

                        using (SqlDataReader dr = _SqlCommand.ExecuteReader())
                        {
                            while (dr.Read())
                            {
                                SpeedInvoiceAdjustmentEditedDestDATA _TheSpeedInvoiceAdjustmentEditedDestDATA = new SpeedInvoiceAdjustmentEditedDestDATA();
                                // Taken from the argument rather than from the row, because the
                                // WHERE clause guarantees that the two are equal.
                                _TheSpeedInvoiceAdjustmentEditedDestDATA.SpeedInvoiceEditedDestId = SpeedInvoiceEditedDestId;
                                // Convert.ToInt32, ToBoolean and ToDecimal throw on a DBNull
                                // column, which ends the loop through the catch. A NULL
                                // CommentLine becomes an empty string instead.
                                _TheSpeedInvoiceAdjustmentEditedDestDATA.AdjustmentId = Convert.ToInt32(dr["AdjustmentId"]);
                                _TheSpeedInvoiceAdjustmentEditedDestDATA.Ispercent = Convert.ToBoolean(dr["IsPercent"]);
                                _TheSpeedInvoiceAdjustmentEditedDestDATA.BaseValue = Convert.ToDecimal(dr["BaseValue"]);
                                _TheSpeedInvoiceAdjustmentEditedDestDATA.Amount = Convert.ToDecimal(dr["Amount"]);
                                _TheSpeedInvoiceAdjustmentEditedDestDATA.CommentLine = Convert.ToString(dr["CommentLine"]);
                                _SpeedInvoiceAdjustmentEditedDestDATA.Add(_TheSpeedInvoiceAdjustmentEditedDestDATA);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show(ex.Message);
                    }
                }
            }

            return _SpeedInvoiceAdjustmentEditedDestDATA;
        }
    }
}
