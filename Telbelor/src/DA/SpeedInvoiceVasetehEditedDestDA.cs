/*
 * Loads the broker record saved for one edited speed invoice destination from
 * SpeedInvoiceVasetehEditedDest and returns it as a single data object. The query is filtered on
 * the destination id, and only the first row returned is read. Columns that are NULL leave the
 * matching property at its default. On any error the method shows a message box and returns null.
 */
using System;
using System.Linq;
using Telbelor.Model.Data;
using System.Data.SqlClient;
using System.Data;
using Telbelor.WinUI.Forms;
using System.Windows;
using System.Windows.Forms;
namespace Telbelor.DA
{ public class SpeedInvoiceVasetehEditedDestDA
    {
        /// <summary>
        /// Read from SplashForm.ConStr once, at construction.
        /// </summary>
        private string _ConSTR;
        public SpeedInvoiceVasetehEditedDestDA()
        {
            this._ConSTR = SplashForm.ConStr;
        }
        public SpeedInvoiceVasetehEditedDestDATA GetBySpeedInvoiceEditedDestId(long SpeedInvoiceEditedDestId)
        {
            // Created up front so the id and any non-null columns can be filled in place; it is
            // replaced with null only in the catch block.
            SpeedInvoiceVasetehEditedDestDATA theSpeedInvoiceVasetehEditedDestDATA = new SpeedInvoiceVasetehEditedDestDATA();
            using (SqlConnection theSqlConnection = new SqlConnection(_ConSTR))
            using (SqlCommand theCommand = new SqlCommand())
            {
                theCommand.Connection = theSqlConnection;
                theCommand.CommandType = CommandType.Text;
                theCommand.CommandText = "Select * from SpeedInvoiceVasetehEditedDest where SpeedInvoiceEditedDestId=@SpeedInvoiceEditedDestId  ";
                theCommand.Parameters.Clear();
                theCommand.Parameters.AddWithValue("@SpeedInvoiceEditedDestId", SpeedInvoiceEditedDestId);
                try
                {
                    theSqlConnection.Open();
                    using (SqlDataReader theReader = theCommand.ExecuteReader())
                    {
                        // Only the first row is read. If no row matches, Read returns false and
                        // the IsDBNull checks below throw, which sends control to the catch block
                        // and gives the caller null.
                        theReader.Read();
                        // Ordinals are looked up by column name, so the column order of SELECT *
                        // does not matter.
                        int Index_Id = theReader.GetOrdinal("VasetehId");
                        int Index_Darsad_Porsant = theReader.GetOrdinal("Darsad_Porsant");
                        int Index_Price = theReader.GetOrdinal("Price");
                        int Index_Value_Porsant = theReader.GetOrdinal("Value_Porsant");
                        
                        
                        theSpeedInvoiceVasetehEditedDestDATA.SpeedInvoiceEditedDestId = SpeedInvoiceEditedDestId;
                        if (!theReader.IsDBNull(Index_Id))
                            theSpeedInvoiceVasetehEditedDestDATA.VasetehId = Convert.ToInt32(theReader[Index_Id]);
                        if (!theReader.IsDBNull(Index_Darsad_Porsant))
                            theSpeedInvoiceVasetehEditedDestDATA.Darsad_Porsant = Convert.ToDecimal(theReader[Index_Darsad_Porsant]);
                        if (!theReader.IsDBNull(Index_Price))
                            theSpeedInvoiceVasetehEditedDestDATA.Price = Convert.ToDecimal(theReader[Index_Price]);
                        if (!theReader.IsDBNull(Index_Value_Porsant))
                            theSpeedInvoiceVasetehEditedDestDATA.Value_Porsant = Convert.ToDecimal(theReader[Index_Value_Porsant]);
                        
                    }
                }
                catch (Exception ex)
                {
                    // Callers must check for null, because a failed query or a missing row returns
                    // null instead of a partly filled object.
                    theSpeedInvoiceVasetehEditedDestDATA = null;
                    System.Windows.Forms.MessageBox.Show(ex.Message);
                }
            }
            return theSpeedInvoiceVasetehEditedDestDATA;
        }
    }
}
