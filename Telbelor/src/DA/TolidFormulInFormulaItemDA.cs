/*
 * Reads and writes the item rows of a production formula in the TolidFormulInFormulaItem table.
 * Insert and Delete run on a command the caller supplies, so the caller owns the connection, its
 * opening and any transaction, and each call rewrites the command's type, text and parameters.
 * FillTolidFormulItemInFormulaList opens its own connection and runs a stored procedure. For each
 * row it fills the related store, product and unit objects through AnbarDA, ProductDA, UOMDA and
 * Pro_UOMDA lookups. Read errors are shown in a message box rather than thrown, so callers get
 * whatever rows were built before the failure.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class TolidFormulInFormulaItemDA
    {
        /// <summary>
        /// Connection string copied from SplashForm.ConStr when the instance is built; a later
        /// change to ConStr does not reach an existing instance. Only the list method uses it,
        /// because Insert and Delete work on the caller's command.
        /// </summary>
        string _ConSTR;
        public TolidFormulInFormulaItemDA()
        {
            _ConSTR = SplashForm.ConStr;
        }

        /// <summary>
        /// Adds one item row through the caller's command, which must already be bound to an open
        /// connection and to its transaction, if there is one. The command type and text are
        /// overwritten, so the same command can be reused for further inserts or for Delete. Any
        /// database failure propagates to the caller as an exception; nothing here catches it.
        /// </summary>
        public void Insert(TolidFormulInFormulaItemDATA TolidFormulInFormulaItem_Data, SqlCommand theCommand)
        {



            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into TolidFormulInFormulaItem " +
                " (TolidFormulInFormulaId,AnbarId,ProductId,ProductCode,BaseUOMId,UOMId,FewInUOM,Few,Description) values" +
                " (@TolidFormulInFormulaId,@AnbarId,@ProductId,@ProductCode,@BaseUOMId,@UOMId,@FewInUOM,@Few,@Description)";
            // Clearing drops parameters left from an earlier use of the shared command; without it
            // they would stay on the command next to the new ones.
            theCommand.Parameters.Clear();

            theCommand.Parameters.AddWithValue("TolidFormulInFormulaId", TolidFormulInFormulaItem_Data.TolidFormulInFormulaId);
            theCommand.Parameters.AddWithValue("AnbarId", TolidFormulInFormulaItem_Data.AnbarId);
            theCommand.Parameters.AddWithValue("ProductId", TolidFormulInFormulaItem_Data.ProductId);
            theCommand.Parameters.AddWithValue("ProductCode", TolidFormulInFormulaItem_Data.ProductCode);
            theCommand.Parameters.AddWithValue("BaseUOMId", TolidFormulInFormulaItem_Data.BaseUOMId);
            theCommand.Parameters.AddWithValue("UOMId", TolidFormulInFormulaItem_Data.UOMId);
            theCommand.Parameters.AddWithValue("FewInUOM", TolidFormulInFormulaItem_Data.FewInUOM);
            theCommand.Parameters.AddWithValue("Few", TolidFormulInFormulaItem_Data.Few);
            theCommand.Parameters.AddWithValue("Description", TolidFormulInFormulaItem_Data.Description);

            theCommand.ExecuteNonQuery();


            

        }

        /// <summary>
        /// Returns every item of the given formula in the order the stored procedure yields them,
        /// with TheAnbar, TheProduct and TheUOM filled by separate lookups for each row. An empty
        /// list means either that the formula has no items or that an error was already shown to
        /// the user.
        /// </summary>
        public IList<TolidFormulInFormulaItemDATA> FillTolidFormulItemInFormulaList(int TolidFormulInFormulaId)
        {
            AnbarDA theAnbarDA = new AnbarDA();
            ProductDA theProductDA = new ProductDA();
            UOMDA theUOMDA = new UOMDA();
            ProductDA theProduct_NaghliDA = new ProductDA();
            Pro_UOMDA theTBL_Pro_UOMDA = new Pro_UOMDA();

            IList<TolidFormulInFormulaItemDATA> TolidFormulInFormulaItemDataList = new List<TolidFormulInFormulaItemDATA>();
            using (SqlConnection theSqlConnection = new SqlConnection(this._ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theSqlConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    theCommand.CommandText = "usp_Inv_TolidFormulItemInFormulaList_GetByTolidFormulInFormulaId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TolidFormulInFormulaId", TolidFormulInFormulaId);

                    try
                    {
                        theSqlConnection.Open();
                        using (SqlDataReader theSqlDataReader = theCommand.ExecuteReader())
                        {
                            // Ordinals are resolved once before the loop so each row reads by
                            // index; a missing column makes GetOrdinal throw, and the catch then
                            // ends the whole read.
                            int iAnbarId = theSqlDataReader.GetOrdinal("AnbarId");
                            int iProductId = theSqlDataReader.GetOrdinal("ProductId");
                            int iProductCode = theSqlDataReader.GetOrdinal("ProductCode");
                            int iBaseUOMId = theSqlDataReader.GetOrdinal("BaseUOMId");
                            int iUOMId = theSqlDataReader.GetOrdinal("UOMId");
                            int iFewInUOM = theSqlDataReader.GetOrdinal("FewInUOM");
                            int iFew = theSqlDataReader.GetOrdinal("Few");
                            int iDescription = theSqlDataReader.GetOrdinal("Description");
                            while (theSqlDataReader.Read())
                            {
                                TolidFormulInFormulaItemDATA TolidFormulInFormulaItem_Data = new TolidFormulInFormulaItemDATA();
                                // The formula id comes from the argument, not from the result set.
                                TolidFormulInFormulaItem_Data.TolidFormulInFormulaId = TolidFormulInFormulaId;
                                if (!theSqlDataReader.IsDBNull(iAnbarId))
                                {
                                    TolidFormulInFormulaItem_Data.AnbarId = Convert.ToInt32(theSqlDataReader[iAnbarId]);
                                }
                                // The store lookup runs even when the AnbarId column is NULL, in
                                // which case it uses whatever AnbarId the new object already
                                // holds.
                                TolidFormulInFormulaItem_Data.TheAnbar = theAnbarDA.GetById(TolidFormulInFormulaItem_Data.AnbarId);

                                if (!theSqlDataReader.IsDBNull(iProductId))
                                {
                                    TolidFormulInFormulaItem_Data.ProductId = Convert.ToInt32(theSqlDataReader[iProductId]);
                                }
                                TolidFormulInFormulaItem_Data.TheProduct = theProductDA.GetById(TolidFormulInFormulaItem_Data.ProductId);

                                if (!theSqlDataReader.IsDBNull(iProductCode))
                                {
                                    TolidFormulInFormulaItem_Data.ProductCode = Convert.ToString(theSqlDataReader[iProductCode]);
                                }
                                if (!theSqlDataReader.IsDBNull(iBaseUOMId))
                                {
                                    TolidFormulInFormulaItem_Data.BaseUOMId = Convert.ToInt32(theSqlDataReader[iBaseUOMId]);
                                }
                                if (!theSqlDataReader.IsDBNull(iUOMId))
                                {
                                    // ProductId must already be set above, because the conversion
                                    // lookup is keyed by product and unit together.
                                    TolidFormulInFormulaItem_Data.UOMId = Convert.ToInt32(theSqlDataReader[iUOMId]);
                                    Pro_UOMDATA UOM_Data = theTBL_Pro_UOMDA.GetByProductId_UOMId(TolidFormulInFormulaItem_Data.ProductId, TolidFormulInFormulaItem_Data.UOMId);
                                    // A UOMId of 0 on the returned Pro_UOMDATA means no conversion
                                    // row exists for this product and unit: the factor becomes 1
                                    // and TheUOM is the item's own unit. Otherwise FewInUOM takes
                                    // the stored ConvertionFactor, and TheUOM is the product's
                                    // unit from a fresh product lookup, not the item's UOMId. For
                                    // example, a conversion row with factor 12 gives FewInUOM 12
                                    // and TheUOM set to the product's unit.
                                    if (UOM_Data.UOMId == 0)
                                    {
                                        TolidFormulInFormulaItem_Data.FewInUOM = 1;
                                        TolidFormulInFormulaItem_Data.TheUOM = theUOMDA.GetById(TolidFormulInFormulaItem_Data.UOMId);
                                    }
                                    else
                                    {
                                        TolidFormulInFormulaItem_Data.FewInUOM = UOM_Data.ConvertionFactor;
                                        ProductData Product_Data = theProduct_NaghliDA.GetById(TolidFormulInFormulaItem_Data.ProductId);
                                        TolidFormulInFormulaItem_Data.TheUOM = theUOMDA.GetById(Product_Data.UOMId);
                                    }
                                }

                                // A non-NULL FewInUOM column overrides the factor chosen in the
                                // unit block above, so the derived factor only survives when the
                                // stored column is NULL.
                                if (!theSqlDataReader.IsDBNull(iFewInUOM))
                                {
                                    TolidFormulInFormulaItem_Data.FewInUOM = Convert.ToDecimal(theSqlDataReader[iFewInUOM]);
                                }
                                if (!theSqlDataReader.IsDBNull(iFew))
                                {
                                    TolidFormulInFormulaItem_Data.Few = Convert.ToDecimal(theSqlDataReader[iFew]);
                                }
                                if (!theSqlDataReader.IsDBNull(iDescription))
                                {
                                    TolidFormulInFormulaItem_Data.Description = Convert.ToString(theSqlDataReader[iDescription]);
                                }
                                TolidFormulInFormulaItemDataList.Add(TolidFormulInFormulaItem_Data);
                            }
                        }
                    }
                    catch (Exception theException)
                    {
                        // The error is shown and swallowed; rows added before the failure stay in
                        // the returned list.
                        MessageBox.Show(theException.Message);
                    }
                }
            }
            return TolidFormulInFormulaItemDataList;
        }


        /// <summary>
        /// Removes every item row of the formula id through the caller's open command; if nothing
        /// matches, no rows are deleted and no error is raised.
        /// </summary>
        public void Delete(int TolidFormulInFormulaId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete from TolidFormulInFormulaItem " +
                "  where TolidFormulInFormulaId=@TolidFormulInFormulaId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("TolidFormulInFormulaId", TolidFormulInFormulaId);
            theCommand.ExecuteNonQuery();
           
        }
    }
}
