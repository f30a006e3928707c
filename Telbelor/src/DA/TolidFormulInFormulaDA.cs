/*
 * Reads and writes the rows that link a production formula to its ingredient lines, each line
 * holding a storage location, a product, a unit and an amount. Reads open their own connection
 * from the connection string captured at construction, show any database error in a message box
 * and return whatever was built. Writes instead use a command supplied by the caller, so they run
 * on the caller's connection and any transaction attached to it. Insert chains into
 * TolidFormulInFormulaItemDA to store each line's sub-items under the new line's identity, and
 * GetById reads them back the same way.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using Telbelor.Model.Data;

/// <summary>
/// Summary description for TolidFormulInFormulaDA
/// </summary>
namespace Telbelor.DA
{
    public class TolidFormulInFormulaDA
    {
        /// <summary>
        /// Copied once from the static SplashForm.ConStr when the object is built, so a later
        /// change to that value does not reach an existing instance.
        /// </summary>
        private string _ConSTR;

        public TolidFormulInFormulaDA()
        {
            _ConSTR = WinUI.Forms.SplashForm.ConStr;
        }

        /// <summary>
        /// Returns a single line for the formula, not a list; only the first row the query yields
        /// is used and any further rows are ignored.
        /// </summary>
        public TolidFormulInFormulaDATA GetById(int TolidFormulaId)
        {
            TolidFormulInFormulaItemDA _TolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
            TolidFormulInFormulaDATA _TolidFormulInFormulaDATA = new TolidFormulInFormulaDATA();
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = _Con;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "SELECT      TolidFormulInFormulaId,AnbarId, ProductId,UOMId,FewMasrafi  FROM         dbo.TolidFormulInFormula where TolidFormulaId=@TolidFormulaId  ";

                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Reader = cmd.ExecuteReader())
                        {
                            try
                            {
                                // The result of Read is not checked, so when no row matches, the
                                // column reads below throw and the inner catch absorbs it. The
                                // caller then gets an object holding only the fields set before
                                // the throw.
                                _Reader.Read();
                                int ColTolidFormulInFormulaId = _Reader.GetOrdinal("TolidFormulInFormulaId");
                                int ColAnbarId = _Reader.GetOrdinal("AnbarId");
                                int ColProductId = _Reader.GetOrdinal("ProductId");
                                int ColUOMId = _Reader.GetOrdinal("UOMId");
                                int ColFewMasrafi = _Reader.GetOrdinal("FewMasrafi");
                                _TolidFormulInFormulaDATA.TolidFormulaId = TolidFormulaId;
                                if (!_Reader.IsDBNull(ColTolidFormulInFormulaId))
                                {
                                    _TolidFormulInFormulaDATA.TolidFormulInFormulaId = Convert.ToInt32(_Reader[ColTolidFormulInFormulaId]);
                                }
                                if (!_Reader.IsDBNull(ColAnbarId))
                                {
                                    _TolidFormulInFormulaDATA.AnbarId = Convert.ToInt32(_Reader[ColAnbarId]);
                                }
                                if (!_Reader.IsDBNull(ColProductId))
                                {
                                    _TolidFormulInFormulaDATA.ProductId = Convert.ToInt32(_Reader[ColProductId]);
                                }
                                if (!_Reader.IsDBNull(ColUOMId))
                                {
                                    _TolidFormulInFormulaDATA.UOMId = Convert.ToInt32(_Reader[ColUOMId]);
                                }
                                if (!_Reader.IsDBNull(ColFewMasrafi))
                                {
                                    _TolidFormulInFormulaDATA.FewMasrafi = Convert.ToDecimal(_Reader[ColFewMasrafi]);
                                }
                                // The sub-items are looked up by the line id just read; if that
                                // column was null, the lookup uses whatever value the property
                                // already held.
                                _TolidFormulInFormulaDATA.TheTolidFormulInFormulaItem = _TolidFormulInFormulaItemDA.FillTolidFormulItemInFormulaList(_TolidFormulInFormulaDATA.TolidFormulInFormulaId);

                            }
                            catch (Exception) { }
                            _Reader.Close();
                        }

                    }
                    catch (Exception ex1)
                    {
                        // Errors from opening the connection or running the query reach here. They
                        // are shown to the user rather than rethrown, and the possibly empty
                        // object is still returned.
                        System.Windows.Forms.MessageBox.Show(ex1.Message);
                    }

                }
            }

            return _TolidFormulInFormulaDATA;
        }

        /// <summary>
        /// Builds one object per row returned by the stored procedure and resolves each row's
        /// storage location and product with a separate lookup per row. A database error is shown
        /// in a message box and the list built so far is returned.
        /// </summary>
        public IList<TolidFormulInFormulaDATA> FillTolidFormulInFormulaList(int TolidFormulaId)
        {
            AnbarDA _AnbarDA = new AnbarDA();
            ProductDA _ProductDA = new ProductDA();
            UOMDA _UOMDA = new UOMDA();
            ProductDA _Pro_ProductDA = new ProductDA();
            Pro_UOMDA _Pro_UOMDA = new Pro_UOMDA();
            IList<TolidFormulInFormulaDATA> TolidFormulInFormulaDATAList = new List<TolidFormulInFormulaDATA>();
            using (SqlConnection _Con = new SqlConnection(_ConSTR))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = _Con;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "usp_Inv_TolidFormulInFormulaList_GetByTolidFormulaId";
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        _Con.Open();
                        using (SqlDataReader _Reader = cmd.ExecuteReader())
                        {
                            // Column ordinals are resolved once from the result schema before the
                            // loop, so each row is read by index instead of by name.
                            int ColTolidFormulInFormulaId = _Reader.GetOrdinal("TolidFormulInFormulaId");
                            int ColAnbarId = _Reader.GetOrdinal("AnbarId");
                            int ColProductId = _Reader.GetOrdinal("ProductId");
                            int ColUOMId = _Reader.GetOrdinal("UOMId");
                            int ColFewMasrafi = _Reader.GetOrdinal("FewMasrafi");
                            while (_Reader.Read())
                            {
                                TolidFormulInFormulaDATA _TolidFormulInFormulaDATA = new TolidFormulInFormulaDATA();

                                _TolidFormulInFormulaDATA.TolidFormulaId = TolidFormulaId;

                                if (!_Reader.IsDBNull(ColTolidFormulInFormulaId))
                                {
                                    _TolidFormulInFormulaDATA.TolidFormulInFormulaId = Convert.ToInt32(_Reader[ColTolidFormulInFormulaId]);
                                }
                                if (!_Reader.IsDBNull(ColAnbarId))
                                {
                                    _TolidFormulInFormulaDATA.AnbarId = Convert.ToInt32(_Reader[ColAnbarId]);
                                }
                                // The lookup runs even when AnbarId was null in the row, so it
                                // then uses the property's existing value.
                                _TolidFormulInFormulaDATA.TheAnbar = _AnbarDA.GetById(_TolidFormulInFormulaDATA.AnbarId);
                                if (!_Reader.IsDBNull(ColProductId))
                                {
                                    _TolidFormulInFormulaDATA.ProductId = Convert.ToInt32(_Reader[ColProductId]);
                                }
                                _TolidFormulInFormulaDATA.TheProduct = _ProductDA.GetById(_TolidFormulInFormulaDATA.ProductId);
                                if (!_Reader.IsDBNull(ColUOMId))
                                {
                                    _TolidFormulInFormulaDATA.UOMId = Convert.ToInt32(_Reader[ColUOMId]);
                                }
                                // The unit object comes from the looked-up product's own unit, not
                                // from the UOMId column read just above. The two can therefore
                                // differ, and this line needs TheProduct to be non-null.
                                _TolidFormulInFormulaDATA.TheUOM = _TolidFormulInFormulaDATA.TheProduct.theUOM;
                                if (!_Reader.IsDBNull(ColFewMasrafi))
                                {
                                    _TolidFormulInFormulaDATA.FewMasrafi = Convert.ToDecimal(_Reader[ColFewMasrafi]);
                                }
                                TolidFormulInFormulaDATAList.Add(_TolidFormulInFormulaDATA);

                            }
                            _Reader.Close();

                        }



                    }
                    catch (Exception ex1)
                    {
                        System.Windows.Forms.MessageBox.Show(ex1.Message);
                    }

                }
            }
            return TolidFormulInFormulaDATAList;
        }
        /// <summary>
        /// The caller owns the command, and through it the connection and any transaction. Insert
        /// overwrites the command's text, type and parameters, so nothing set on it earlier
        /// survives.
        /// </summary>
        public void Insert(TolidFormulInFormulaDATA TolidFormulInFormula_Data, SqlCommand theCommand)
        {
            TolidFormulInFormulaItemDA _TolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();

            int _Result = 0;
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Insert Into TolidFormulInFormula  " +
                "(TolidFormulaId,AnbarId,ProductId,UOMId,FewMasrafi) " +
                "values (@TolidFormulaId,@AnbarId,@ProductId,@UOMId,@FewMasrafi) select scope_identity() as TolidFormulInFormulaId ";

            // Clearing is needed because the same command arrives carrying parameters from earlier
            // statements, including the item inserts of a previous call.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("TolidFormulaId", TolidFormulInFormula_Data.TolidFormulaId);
            theCommand.Parameters.AddWithValue("AnbarId", TolidFormulInFormula_Data.AnbarId);
            theCommand.Parameters.AddWithValue("ProductId", TolidFormulInFormula_Data.ProductId);
            theCommand.Parameters.AddWithValue("UOMId", TolidFormulInFormula_Data.UOMId);
            theCommand.Parameters.AddWithValue("FewMasrafi", TolidFormulInFormula_Data.FewMasrafi);

            // The batch returns the scope_identity of the new row as its scalar result, converted
            // here to int. For example, if the new line gets id 57, every item in the loop below
            // is stamped with TolidFormulInFormulaId 57 before it is inserted.
            _Result = Convert.ToInt32(theCommand.ExecuteScalar());
            //مربوط به به جزسط فرمل تولید 
            for (int i = 0; i < TolidFormulInFormula_Data.TheTolidFormulInFormulaItem.Count; i++)
            {
                TolidFormulInFormula_Data.TheTolidFormulInFormulaItem[i].TolidFormulInFormulaId = _Result;
                // Each item insert reuses and rewrites the same command, which is why the line's
                // own insert must finish first. TheTolidFormulInFormulaItem must be non-null, even
                // when it holds no items.
                _TolidFormulInFormulaItemDA.Insert(TolidFormulInFormula_Data.TheTolidFormulInFormulaItem[i], theCommand);
            }
           
        }

        /// <summary>
        /// Removes every line of the given formula in one statement, using the caller's command so
        /// it joins the caller's connection or transaction. No rows are returned and zero matches
        /// is not an error.
        /// </summary>
        public void Delete(int TolidFormulaId, SqlCommand theCommand)
        {
            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "Delete from TolidFormulInFormula   where TolidFormulaId=@TolidFormulaId ";

            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("TolidFormulaId", TolidFormulaId);
            theCommand.ExecuteNonQuery();

        }


    }
}
