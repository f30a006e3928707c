/*
 * Reads purchase prices of one product from the Product table of a database chosen by catalog
 * name. The connection string is built per instance. GetById returns a populated
 * SourceWelvevikDATA, or null when the product is missing or the query fails.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telbelor.Model.DTO;
using Telbelor.Model.Data;

namespace Telbelor.DA
{
    class SourceProductDA
    {
        /// <summary>
        /// Built in the constructor from the local server, the SplashForm SQL instance value and
        /// the caller's catalog, using Windows integrated authentication.
        /// </summary>
        private string _ConSTR;

        public SourceProductDA(string _Catalog)
        {
            // _SQLInstance is concatenated directly after the dot with no separator added here,
            // and _Catalog is inserted as given.
            _ConSTR = "Data Source=." + Telbelor.WinUI.Forms.SplashForm._SQLInstance + ";Initial Catalog=" + _Catalog + ";Integrated Security=SSPI;";
        }


        /// <summary>
        /// Fills only ProductId, PurchasePrice and AvePurchasePrice. ProductId comes from the
        /// argument rather than the row. A null price column leaves that property as the new object
        /// set it.
        /// </summary>
        public SourceWelvevikDATA GetById(int _ProductId)
        {
            SourceWelvevikDATA product = new SourceWelvevikDATA();
            using (SqlConnection myCon = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = myCon;
                    theCommand.CommandType = System.Data.CommandType.Text;

                    theCommand.CommandText = "select ProductId,PurchasePrice,AvePurchasePrice from Product where ProductId=@ProductId";

                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@ProductId", _ProductId);

                    try
                    {
                        myCon.Open();
                        using (SqlDataReader myReader = theCommand.ExecuteReader())
                        {
                            myReader.Read();
                            if (myReader.HasRows)
                            {
                                int _PurchasePriceIndex = myReader.GetOrdinal("PurchasePrice");
                                int _AvePurchasePriceIndex = myReader.GetOrdinal("AvePurchasePrice");
                                product.ProductId = _ProductId;
                                if (!myReader.IsDBNull(_PurchasePriceIndex))
                                {
                                    product.PurchasePrice = Convert.ToDecimal(myReader[_PurchasePriceIndex]);
                                }
                                if (!myReader.IsDBNull(_AvePurchasePriceIndex))
                                {
                                    product.AvePurchasePrice = Convert.ToDecimal(myReader[_AvePurchasePriceIndex]);
                                }

                            }
                            else
                            {
                                // No matching product: the caller gets null instead of an object
                                // with only default values.
                                product = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // On any database error the caller also gets null, after the message has
                        // been shown.
                        product = null;
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading | MessageBoxOptions.RightAlign);
                    }
                }
            }
            return product;
        }

    }
}
