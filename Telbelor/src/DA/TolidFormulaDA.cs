/*
 * Reads and writes TolidFormula header rows together with their child rows: formula items,
 * TolidFormula_HazinehSarfasl rows, and sub-formulas (TolidFormulInFormula) with their own items.
 * Insert, Update and Delete each open one connection and one transaction, write the header row,
 * then hand the same SqlCommand, which carries that connection and transaction, to the child
 * data-access classes so all writes commit or roll back together. GetById and GetByProductId first
 * read the header row, then build the related objects and child lists through the other
 * data-access classes after the first connection is closed. Update calls GetById for an
 * optimistic-concurrency check on myTimeStamp before writing anything. Errors are shown in message
 * boxes and become 0, null or an empty result rather than exceptions, except in UpdateBaseUOMId,
 * which runs on a caller's command and lets exceptions reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class TolidFormulaDA
    {
        /// <summary>
        /// Copied once from SplashForm.ConStr in the constructor; every method except
        /// UpdateBaseUOMId opens its own connection with it.
        /// </summary>
        string _ConSTR;
        public TolidFormulaDA()
        {
            _ConSTR = SplashForm.ConStr;
        }


        /// <summary>
        /// Inserts a formula and all its children in one transaction and returns the new
        /// TolidFormulaId, or 0 when the connection, the procedure or any child insert fails.
        /// </summary>
        public int Insert(TolidFormulaDATA TolidFormula_Data)
        {
            TolidFormula_HazinehSarfaslDA _TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
            int AutoGenerateCode = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.StoredProcedure;
                    // The procedure receives only header fields; TolidFormulaId is not sent
                    // because it comes back from the procedure.
                    theCommand.CommandText = "InsertToTolidFormula";
                    theCommand.Parameters.Clear();

                    theCommand.Parameters.AddWithValue("@AnbarId", TolidFormula_Data.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", TolidFormula_Data.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", TolidFormula_Data.ProductCode);
                    theCommand.Parameters.AddWithValue("@UOMId", TolidFormula_Data.UOMId);
                    theCommand.Parameters.AddWithValue("@Comment", TolidFormula_Data.Comment);
                    theCommand.Parameters.AddWithValue("@UserId", TolidFormula_Data.UserId);
                    theCommand.Parameters.AddWithValue("@TypeLine", TolidFormula_Data.TypeLine);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                // ExecuteScalar takes the first column of the first row the
                                // procedure returns as the new id; if the procedure returns no
                                // row, AutoGenerateCode stays 0.
                                object result = theCommand.ExecuteScalar();
                                if (result != null) { AutoGenerateCode = Convert.ToInt32(result); }

                                TolidFormulaItemDA theTolidFormulaItemDA = new TolidFormulaItemDA();
                                TolidFormulInFormulaDA theIDA = new TolidFormulInFormulaDA();
                                SoftwareSettingDA theSoftwareSettingDA = new SoftwareSettingDA();

                                // The header must be written first because each child is stamped
                                // with its id before being inserted. Each child insert receives
                                // theCommand, which holds the open connection and theTransaction,
                                // so its write belongs to the same commit or rollback.
                                for (int X = 0; X < TolidFormula_Data.TheTolidFormula_HazinehSarfasl.Count; X++)
                                {
                                    TolidFormula_Data.TheTolidFormula_HazinehSarfasl[X].TolidFormulaId = AutoGenerateCode;
                                    _TolidFormula_HazinehSarfaslDA.Insert(TolidFormula_Data.TheTolidFormula_HazinehSarfasl[X], theCommand);
                                }


                                for (int X = 0; X < TolidFormula_Data.TheTolidFormulaItem.Count; X++)
                                {
                                    TolidFormula_Data.TheTolidFormulaItem[X].TolidFormulaId = AutoGenerateCode;
                                    theTolidFormulaItemDA.Insert(TolidFormula_Data.TheTolidFormulaItem[X], theCommand);
                                }

                                for (int X = 0; X < TolidFormula_Data.SubFormulList.Count; X++)
                                {
                                    TolidFormula_Data.SubFormulList[X].TolidFormulaId = AutoGenerateCode;
                                    theIDA.Insert(TolidFormula_Data.SubFormulList[X], theCommand);
                                }
                                // Commit comes only after all three child lists are written; an
                                // exception in any loop jumps to the rollback, so no header is
                                // left without its children.
                                theTransaction.Commit();
                                MessageBox.Show("عمليات انجام شد ");
                            }
                            catch (Exception ex)
                            {
                                theTransaction.Rollback();
                                // Reset so the caller can tell a rolled-back insert from a
                                // successful one, even though the procedure had already produced
                                // an id.
                                AutoGenerateCode = 0;
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                   MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Reached when the connection cannot be opened or the transaction cannot
                        // start; AutoGenerateCode is still 0 here.
                        MessageBox.Show(ex.Message);
                    }
                }
            }

            return AutoGenerateCode;

        }

        /// <summary>
        /// Rewrites a formula header and replaces all its child rows inside one transaction.
        /// NetWorkCode reports the outcome: -1 when the stored formula cannot be loaded, 1 when its
        /// myTimeStamp differs from the caller's copy (nothing is written), and 0 otherwise,
        /// including when the database write later fails and is rolled back.
        /// </summary>
        public void Update(TolidFormulaDATA TolidFormula_Data, out int NetWorkCode)
        {
            TolidFormula_HazinehSarfaslDA _TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
            NetWorkCode = 0;
            // The stored copy supplies both the timestamp to compare and the old sub-formula id
            // whose items are deleted further down.
            TolidFormulaDATA theTolidFormula_DATA = GetById(TolidFormula_Data.TolidFormulaId);
            if (theTolidFormula_DATA == null)
            {
                NetWorkCode = -1;
                return;
            }
            // Compares byte by byte over the length of the stored timestamp, using each byte's
            // text form, which matches on equal values. If the stored copy ends in 0xD1 and the
            // caller's copy in 0xD0, the last step differs and the method returns 1, meaning the
            // row was saved again after the caller loaded it.
            int Length = theTolidFormula_DATA.MyTimeStamp.GetLength(0);
            for (int R = 0; R < Length; R++)
            {
                string TolidFormula_myTimeStamp_Client = TolidFormula_Data.MyTimeStamp.GetValue(R).ToString();
                string TolidFormula_myTimeStamp_Server = theTolidFormula_DATA.MyTimeStamp.GetValue(R).ToString();
                if (TolidFormula_myTimeStamp_Client != TolidFormula_myTimeStamp_Server)
                {
                    NetWorkCode = 1;
                    return;

                }
            }
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    // Only header columns are set; the id is the key and myTimeStamp is not
                    // written here.
                    theCommand.CommandText = "Update TolidFormula  set AnbarId=@AnbarId,ProductId=@ProductId,ProductCode=@ProductCode, UOMId=@UOMId,Comment=@Comment,UserId=@UserId,TypeLine=@TypeLine where TolidFormulaId=@TolidFormulaId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormula_Data.TolidFormulaId);
                    theCommand.Parameters.AddWithValue("@AnbarId", TolidFormula_Data.AnbarId);
                    theCommand.Parameters.AddWithValue("@ProductId", TolidFormula_Data.ProductId);
                    theCommand.Parameters.AddWithValue("@ProductCode", TolidFormula_Data.ProductCode);
                    theCommand.Parameters.AddWithValue("@UOMId", TolidFormula_Data.UOMId);
                    theCommand.Parameters.AddWithValue("@Comment", TolidFormula_Data.Comment);
                    theCommand.Parameters.AddWithValue("@UserId", TolidFormula_Data.UserId);
                    theCommand.Parameters.AddWithValue("@TypeLine", TolidFormula_Data.TypeLine);
                    try
                    {
                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                // Header first, then each child set is deleted and re-inserted
                                // from the caller's lists, so children removed by the caller
                                // disappear and the rest are written fresh.
                                theCommand.ExecuteNonQuery();
                                TolidFormulaItemDA theTolidFormulaItemDA = new TolidFormulaItemDA();

                                // Delete receives theCommand so the removal runs inside
                                // theTransaction, like the inserts that follow.
                                theTolidFormulaItemDA.Delete(TolidFormula_Data.TolidFormulaId, theCommand);

                                SoftwareSettingDA theSoftwareSettingDA = new SoftwareSettingDA();


                                for (int i = 0; i < TolidFormula_Data.TheTolidFormulaItem.Count; i++)
                                {
                                    TolidFormula_Data.TheTolidFormulaItem[i].TolidFormulaId = TolidFormula_Data.TolidFormulaId;
                                    theTolidFormulaItemDA.Insert(TolidFormula_Data.TheTolidFormulaItem[i], theCommand);
                                }

                                TolidFormulInFormulaDA theTolidFormulInFormulaDA = new TolidFormulInFormulaDA();
                                theTolidFormulInFormulaDA.Delete(TolidFormula_Data.TolidFormulaId, theCommand);

                                // The old sub-formula items are found through the id kept in the
                                // copy loaded before the transaction, because the sub-formula rows
                                // holding that id were deleted just above. Only the first entry of
                                // the old list is used.
                                if (theTolidFormula_DATA.SubFormulList.Count > 0)
                                {
                                    TolidFormulInFormulaItemDA theTolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
                                    theTolidFormulInFormulaItemDA.Delete(theTolidFormula_DATA.SubFormulList[0].TolidFormulInFormulaId, theCommand);
                                }

                                for (int i = 0; i < TolidFormula_Data.SubFormulList.Count; i++)
                                {
                                    TolidFormula_Data.SubFormulList[i].TolidFormulaId = TolidFormula_Data.TolidFormulaId;
                                    theTolidFormulInFormulaDA.Insert(TolidFormula_Data.SubFormulList[i], theCommand);
                                }

                                // The TolidFormula_HazinehSarfasl rows are replaced last, in the
                                // same delete-then-insert way.
                                _TolidFormula_HazinehSarfaslDA.Delete(TolidFormula_Data.TolidFormulaId, theCommand);

                                for (int X = 0; X < TolidFormula_Data.TheTolidFormula_HazinehSarfasl.Count; X++)
                                {
                                    TolidFormula_Data.TheTolidFormula_HazinehSarfasl[X].TolidFormulaId = TolidFormula_Data.TolidFormulaId;
                                    _TolidFormula_HazinehSarfaslDA.Insert(TolidFormula_Data.TheTolidFormula_HazinehSarfasl[X], theCommand);
                                }
                                // One commit covers the header and every child replacement above.
                                theTransaction.Commit();
                                MessageBox.Show("عمليات انجام شد ");
                            }
                            catch (Exception ex)
                            {

                                // After a rollback the stored formula is unchanged and NetWorkCode
                                // is still 0; the user learns of the failure only from the message
                                // box.
                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                   MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);

                    }
                }
            }



        }

        /// <summary>
        /// Returns one TolidFormulaDTO per formula, with product, user and unit names from inner
        /// joins, so a formula whose Product, Users or UOM row is missing is left out. Criteria is
        /// appended as-is after the last JOIN, so it must begin with a space and a clause, e.g. "
        /// WHERE dbo.TolidFormula.ProductId = 5"; an empty string returns every formula.
        /// </summary>
        public IList<TolidFormulaDTO> FindDTO(string Criteria)
        {
            IList<TolidFormulaDTO> IList = new List<TolidFormulaDTO>();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @" SELECT     dbo.TolidFormula.TolidFormulaId, dbo.Product.ProductName, dbo.UOM.UOMName, dbo.Users.UserName, dbo.TolidFormula.Comment " +
                        " FROM         dbo.TolidFormula INNER JOIN " +
                      "                   dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId INNER JOIN " +
                      "      dbo.Users ON dbo.TolidFormula.UserId = dbo.Users.UserId INNER JOIN " +
                    "                 dbo.UOM ON dbo.TolidFormula.UOMId = dbo.UOM.UOMId";




                    theCommand.CommandText += Criteria;

                    // No parameters are added; any filter comes from the Criteria text.
                    theCommand.Parameters.Clear();
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            while (theReader.Read())
                            {
                                TolidFormulaDTO TolidFormula_DTO = new TolidFormulaDTO();
                                // Convert.ToString turns a NULL Comment or name into an empty
                                // string, not null.
                                TolidFormula_DTO.TolidFormulaId = Convert.ToInt32(theReader["TolidFormulaId"]);
                                TolidFormula_DTO.ProductName = Convert.ToString(theReader["ProductName"]);
                                TolidFormula_DTO.UOMName = Convert.ToString(theReader["UOMName"]);
                                TolidFormula_DTO.UserName = Convert.ToString(theReader["UserName"]);
                                TolidFormula_DTO.Comment = Convert.ToString(theReader["Comment"]);

                                IList.Add(TolidFormula_DTO);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rows read before an error stay in the list, so after a failure the
                        // caller may receive a partial list.
                        MessageBox.Show(ex.Message);
                    }

                }
            }

            return IList;
        }


        /// <summary>
        /// Loads a full formula in two stages: the header row over its own connection, then the
        /// Anbar, product, UOM and user objects, items, TolidFormula_HazinehSarfasl rows and
        /// sub-formulas through the other data-access classes. Returns null when either stage
        /// fails.
        /// </summary>
        public TolidFormulaDATA GetById(int TolidFormulaId)
        {
            TolidFormulaDATA theTolidFormula_Data = new TolidFormulaDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;


                    theCommand.CommandText = "SELECT     AnbarId, ProductId, ProductCode, UOMId, Comment, UserId, myTimeStamp ,TypeLine  FROM         dbo.TolidFormula where TolidFormulaId=@TolidFormulaId";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            // Only the first row is read. When no row matches, the first IsDBNull
                            // call throws and the catch sets the result to null.
                            theReader.Read();
                            int AnbarId = theReader.GetOrdinal("AnbarId");
                            int ProductId = theReader.GetOrdinal("ProductId");
                            int ProductCode = theReader.GetOrdinal("ProductCode");
                            int UOMId = theReader.GetOrdinal("UOMId");
                            int Comment = theReader.GetOrdinal("Comment");
                            int UserId = theReader.GetOrdinal("UserId");
                            int myTimeStamp = theReader.GetOrdinal("myTimeStamp");
                            int TypeLine = theReader.GetOrdinal("TypeLine");

                            // Taken from the argument, since the query filtered on it and does not
                            // select it.
                            theTolidFormula_Data.TolidFormulaId = TolidFormulaId;

                            if (!theReader.IsDBNull(AnbarId))
                                theTolidFormula_Data.AnbarId = Convert.ToInt32(theReader[AnbarId]);
                            if (!theReader.IsDBNull(ProductId))
                                theTolidFormula_Data.ProductId = Convert.ToInt32(theReader[ProductId]);
                            if (!theReader.IsDBNull(ProductCode))
                                theTolidFormula_Data.ProductCode = Convert.ToString(theReader[ProductCode]);
                            if (!theReader.IsDBNull(UOMId))
                                theTolidFormula_Data.UOMId = Convert.ToInt32(theReader[UOMId]);

                            if (!theReader.IsDBNull(Comment))
                                theTolidFormula_Data.Comment = Convert.ToString(theReader[Comment]);
                            if (!theReader.IsDBNull(UserId))
                                theTolidFormula_Data.UserId = Convert.ToInt32(theReader[UserId]);
                            // Kept as raw bytes; Update compares them against the caller's copy
                            // for its concurrency check.
                            if (!theReader.IsDBNull(myTimeStamp))
                                theTolidFormula_Data.MyTimeStamp = (byte[])theReader[myTimeStamp];

                            if (!theReader.IsDBNull(TypeLine))
                                theTolidFormula_Data.TypeLine = Convert.ToChar(theReader[TypeLine]);

                        }
                    }

                    catch (Exception ex)
                    {
                        theTolidFormula_Data = null;
                        MessageBox.Show(ex.Message);
                    }
                }
            }


            // If the first stage left the result null, the first property access here throws and
            // the catch keeps it null, so the related lookups only take effect for a loaded
            // header.
            try
            {
                AnbarDA theAnbarDA = new AnbarDA();
                theTolidFormula_Data.TheAnbar = theAnbarDA.GetById(theTolidFormula_Data.AnbarId);
                ProductDA theProductDA=new ProductDA();
                theTolidFormula_Data.TheProduct=theProductDA.GetById(theTolidFormula_Data.ProductId);
                UOMDA theUOMDA = new UOMDA();
                theTolidFormula_Data.TheUOM = theUOMDA.GetById(theTolidFormula_Data.UOMId);
                UserDA theUserDA = new UserDA();
                theTolidFormula_Data.TheUser = theUserDA.GetById(theTolidFormula_Data.UserId);
                TolidFormulaItemDA theTolidFormulaItemDA = new TolidFormulaItemDA();
                // Child lists are fetched by the requested id, not by a value read from the row.
                theTolidFormula_Data.TheTolidFormulaItem = theTolidFormulaItemDA.FillTolidFormulaList(TolidFormulaId);
                TolidFormula_HazinehSarfaslDA theTolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
                theTolidFormula_Data.TheTolidFormula_HazinehSarfasl = theTolidFormula_HazinehSarfaslDA.FillTolidFormula_HazinehSarfaslList(TolidFormulaId);

                TolidFormulInFormulaDA theTolidFormulInFormulaDA = new TolidFormulInFormulaDA();
                theTolidFormula_Data.SubFormulList = theTolidFormulInFormulaDA.FillTolidFormulInFormulaList(TolidFormulaId);
                TolidFormulInFormulaItemDA theTolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();

                // Each sub-formula gets its own item list, fetched by its TolidFormulInFormulaId,
                // so the nested structure is complete when Update later reads it.
                for (int i = 0; i < theTolidFormula_Data.SubFormulList.Count; i++)
                {
                    theTolidFormula_Data.SubFormulList[i].TheTolidFormulInFormulaItem = theTolidFormulInFormulaItemDA.FillTolidFormulItemInFormulaList(theTolidFormula_Data.SubFormulList[i].TolidFormulInFormulaId);                
                
                }

            }

            catch (Exception ex)
            {
                // No message is shown here; an exception from any related lookup reaches the
                // caller only as null.
                theTolidFormula_Data = null;
            }
            return theTolidFormula_Data;
        }


        /// <summary>
        /// Same two-stage load as GetById, but the formula is chosen by product and TypeLine. Only
        /// the first matching row is read, so when several formulas share a product and TypeLine,
        /// whichever row the server returns first is used.
        /// </summary>
        public TolidFormulaDATA GetByProductId(int ProductId,char TypeLine)
        {
            TolidFormulaDATA theTolidFormula_Data = new TolidFormulaDATA();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;



                    // ProductId and TypeLine are not selected because they are the filter; they
                    // are copied from the arguments instead.
                    theCommand.CommandText = "SELECT     TolidFormulaId,AnbarId, ProductCode, UOMId, Comment, UserId, myTimeStamp   FROM         dbo.TolidFormula where ProductId=@ProductId AND TypeLine=@TypeLine";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", ProductId);
                    theCommand.Parameters.AddWithValue("@TypeLine", TypeLine);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            theReader.Read();
                            int TolidFormulaId = theReader.GetOrdinal("TolidFormulaId");
                            int AnbarId = theReader.GetOrdinal("AnbarId");
                            int ProductCode = theReader.GetOrdinal("ProductCode");
                            int UOMId = theReader.GetOrdinal("UOMId");
                            int Comment = theReader.GetOrdinal("Comment");
                            int UserId = theReader.GetOrdinal("UserId");
                            int myTimeStamp = theReader.GetOrdinal("myTimeStamp");
                            theTolidFormula_Data.ProductId = ProductId;
                            theTolidFormula_Data.TypeLine = TypeLine;
                            // The id read here is the one every child lookup below uses.
                            if (!theReader.IsDBNull(TolidFormulaId))
                                theTolidFormula_Data.TolidFormulaId = Convert.ToInt32(theReader[TolidFormulaId]);

                            if (!theReader.IsDBNull(AnbarId))
                                theTolidFormula_Data.AnbarId = Convert.ToInt32(theReader[AnbarId]);
                            if (!theReader.IsDBNull(ProductCode))
                                theTolidFormula_Data.ProductCode = Convert.ToString(theReader[ProductCode]);
                            if (!theReader.IsDBNull(UOMId))
                                theTolidFormula_Data.UOMId = Convert.ToInt32(theReader[UOMId]);

                            if (!theReader.IsDBNull(Comment))
                                theTolidFormula_Data.Comment = Convert.ToString(theReader[Comment]);
                            if (!theReader.IsDBNull(UserId))
                                theTolidFormula_Data.UserId = Convert.ToInt32(theReader[UserId]);
                            if (!theReader.IsDBNull(myTimeStamp))
                                theTolidFormula_Data.MyTimeStamp = (byte[])theReader[myTimeStamp];


                        }
                    }

                    catch (Exception ex)
                    {
                        // Unlike GetById, no message is shown, so a product with no formula for
                        // this TypeLine quietly yields null.
                        theTolidFormula_Data = null;
                    }
                }
            }


            try
            {
                AnbarDA theAnbarDA = new AnbarDA();
                theTolidFormula_Data.TheAnbar = theAnbarDA.GetById(theTolidFormula_Data.AnbarId);
                ProductDA theProductDA = new ProductDA();
                theTolidFormula_Data.TheProduct = theProductDA.GetById(theTolidFormula_Data.ProductId);
                UOMDA theUOMDA = new UOMDA();
                theTolidFormula_Data.TheUOM = theUOMDA.GetById(theTolidFormula_Data.UOMId);
                UserDA theUserDA = new UserDA();
                theTolidFormula_Data.TheUser = theUserDA.GetById(theTolidFormula_Data.UserId);
                TolidFormulaItemDA theTolidFormulaItemDA = new TolidFormulaItemDA();
                theTolidFormula_Data.TheTolidFormulaItem = theTolidFormulaItemDA.FillTolidFormulaList(theTolidFormula_Data.TolidFormulaId);
                TolidFormula_HazinehSarfaslDA theTolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();
                theTolidFormula_Data.TheTolidFormula_HazinehSarfasl = theTolidFormula_HazinehSarfaslDA.FillTolidFormula_HazinehSarfaslList(theTolidFormula_Data.TolidFormulaId);

                TolidFormulInFormulaDA theTolidFormulInFormulaDA = new TolidFormulInFormulaDA();
                theTolidFormula_Data.SubFormulList = theTolidFormulInFormulaDA.FillTolidFormulInFormulaList(theTolidFormula_Data.TolidFormulaId);
                TolidFormulInFormulaItemDA theTolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();

                for (int i = 0; i < theTolidFormula_Data.SubFormulList.Count; i++)
                {
                    theTolidFormula_Data.SubFormulList[i].TheTolidFormulInFormulaItem = theTolidFormulInFormulaItemDA.FillTolidFormulItemInFormulaList(theTolidFormula_Data.SubFormulList[i].TolidFormulInFormulaId);                
                
                }

            }

            catch (Exception ex)
            {
                theTolidFormula_Data = null;
            }
            return theTolidFormula_Data;
        }

        
        
        /// <summary>
        /// Deletes a formula header with its items, sub-formula rows, sub-formula items and
        /// TolidFormula_HazinehSarfasl rows in one transaction.
        /// </summary>
        public void Delete(int TolidFormulaId)
        {
            TolidFormula_HazinehSarfaslDA  _TolidFormula_HazinehSarfaslDA = new TolidFormula_HazinehSarfaslDA();           

            TolidFormulInFormulaDA theFormulInFormulaDA = new TolidFormulInFormulaDA();
            TolidFormulInFormulaItemDA theTolidFormulInFormulaItemDA = new TolidFormulInFormulaItemDA();
          // Read before the transaction, looked up with the formula id, because its
          // TolidFormulInFormulaId is still needed after the sub-formula rows are deleted. If this
          // returns null, the sub-formula item delete below throws and the whole delete is rolled
          // back.
          TolidFormulInFormulaDATA theFormulInFormulaData=  theFormulInFormulaDA.GetById (TolidFormulaId);
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = "delete from TolidFormula  where TolidFormulaId=@TolidFormulaId";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TolidFormulaId", TolidFormulaId);
                    try
                    {

                        theConnection.Open();
                        using (SqlTransaction theTransaction = theConnection.BeginTransaction())
                        {
                            theCommand.Transaction = theTransaction;
                            try
                            {
                                // The header goes first, then every child set, all through
                                // theCommand inside theTransaction, so either all of them are
                                // removed or none.
                                theCommand.ExecuteNonQuery();
                                TolidFormulaItemDA theTolidFormulaItemDA = new TolidFormulaItemDA();

                                theTolidFormulaItemDA.Delete(TolidFormulaId, theCommand);
                                theFormulInFormulaDA.Delete(TolidFormulaId, theCommand);
                                // Only the items of the single sub-formula row read above are
                                // deleted.
                                theTolidFormulInFormulaItemDA.Delete(theFormulInFormulaData.TolidFormulInFormulaId, theCommand);
                                _TolidFormula_HazinehSarfaslDA.Delete(TolidFormulaId, theCommand);

                                theTransaction.Commit();
                                // The success message appears only after the commit.
                                MessageBox.Show("فرمول ، با موفقيت حذف شد ");
                            }
                            catch (Exception ex)
                            {

                                theTransaction.Rollback();
                                MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                   MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);

                    }
                }
            }
        }


        /// <summary>
        /// Returns a DataSet whose "TolidFormula" table lists ProductId and ProductName for every
        /// formula with the given TypeLine, sorted by product name.
        /// </summary>
        public DataSet FindAllFormulaId(char _TypeLine)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @" SELECT     TOP (100) PERCENT " +
                                            " dbo.TolidFormula.ProductId, " +
                                            " dbo.Product.ProductName" +
                                              " FROM         dbo.TolidFormula INNER JOIN " +
                                           "      dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId " +
                     " Where (dbo.TolidFormula.TypeLine=@TypeLine) " +
                                             " ORDER BY dbo.Product.ProductName ";

                    theCommand.Parameters.Clear();
                    // The char is sent as a one-character string parameter.
                    theCommand.Parameters.AddWithValue("@TypeLine", _TypeLine.ToString());
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theCommand))
                        {
                            theDataAdapter.SelectCommand = theCommand;
                            // A CommandTimeout of 0 lets the query run without a time limit.
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theDataSet, "TolidFormula");
                        }

                    }
                    catch (Exception ex)
                    {
                        // After an error the caller still gets a DataSet, possibly without the
                        // "TolidFormula" table.
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                         MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return theDataSet;
        }
        /// <summary>
        /// Same query as FindAllFormulaId with extra text placed after the TypeLine condition and
        /// before ORDER BY. Criteria must begin with a space and a connector, e.g. " AND
        /// dbo.Product.ProductName LIKE N'a%'"; an empty string gives the same rows as
        /// FindAllFormulaId.
        /// </summary>
        public DataSet FindAllFormulaWithId(char _TypeLine,string Criteria)
        {
            DataSet theDataSet = new DataSet();
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @" SELECT     TOP (100) PERCENT " +
                                            " dbo.TolidFormula.ProductId, " +
                                            " dbo.Product.ProductName" +
                                              " FROM         dbo.TolidFormula INNER JOIN " +
                                           "      dbo.Product ON dbo.TolidFormula.ProductId = dbo.Product.ProductId " +
                    " Where (dbo.TolidFormula.TypeLine=@TypeLine)" +Criteria+
                                             " ORDER BY dbo.Product.ProductName ";

                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@TypeLine", _TypeLine.ToString());
                    try
                    {
                        theConnection.Open();
                        using (SqlDataAdapter theDataAdapter = new SqlDataAdapter(theCommand))
                        {
                            theDataAdapter.SelectCommand = theCommand;
                            theDataAdapter.SelectCommand.CommandTimeout = 0;
                            theDataAdapter.Fill(theDataSet, "TolidFormula");
                        }

                    }
                    catch (Exception ex)
                    {
                        MsgBox.ShowMessage(0, ex.Message, "خطا  ", "تائید", "", "", MessageBoxButtons.OK,
                                         MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                    }
                }
            }
            return theDataSet;
        }

        /// <summary>
        /// Returns the number of formula rows for this Anbar and product, using COUNT(*); two
        /// matching formulas return 2. A failed query also returns 0, so the caller cannot tell
        /// "none" from "error".
        /// </summary>
        public int SumExistProductInTolidFormulaTable(int _AnbarId, int _ProductId)
        {
            int result = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText = @" SELECT     COUNT(*) AS Few" +
                     "   FROM         dbo.TolidFormula " +
                     "   WHERE     ([AnbarId] = @AnbarId) AND ([ProductId] = @ProductId)";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", _ProductId);
                    theCommand.Parameters.AddWithValue("@AnbarId", _AnbarId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            if (theReader.Read())
                            {
                                // The empty-string check covers a DBNull value, whose text form is
                                // empty; COUNT(*) always yields a number, so the count is taken.
                                string aa = theReader["Few"].ToString();
                                if (aa != "")
                                {
                                    result = Convert.ToInt32(theReader["Few"]);
                                }
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Returns how many formula rows use this product with this UOMId, e.g. 1 when one formula
        /// of product 7 is stored in UOM 3; a failed query also returns 0.
        /// </summary>
        public int SumFewUOMId(int myProductId, int myUOMId)
        {
            int result = 0;
            using (SqlConnection theConnection = new SqlConnection(_ConSTR))
            {
                using (SqlCommand theCommand = new SqlCommand())
                {
                    theCommand.Connection = theConnection;
                    theCommand.CommandType = CommandType.Text;
                    theCommand.CommandText =
                        " SELECT     COUNT(*) AS FewUOMId" +
                 "  FROM     dbo.TolidFormula " +
                 "   WHERE     (UOMId = @UOMId) AND (ProductId = @ProductId) ";
                    theCommand.Parameters.Clear();
                    theCommand.Parameters.AddWithValue("@ProductId", myProductId);
                    theCommand.Parameters.AddWithValue("@UOMId", myUOMId);
                    try
                    {
                        theConnection.Open();
                        using (SqlDataReader theReader = theCommand.ExecuteReader())
                        {
                            if (theReader.Read())
                            {
                                // Same DBNull guard as in SumExistProductInTolidFormulaTable;
                                // COUNT(*) always gives a number here.
                                string aa = theReader["FewUOMId"].ToString();
                                if (aa != "")
                                {
                                    result = Convert.ToInt32(theReader["FewUOMId"]);
                                }
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }

                }
            }

            return result;
        }

        /// <summary>
        /// Sets UOMId to BaseUOMId on every formula of the product. It runs on the caller's
        /// command, so it joins whatever connection and transaction the caller set up; that
        /// connection must already be open, and exceptions reach the caller.
        /// </summary>
        public void UpdateBaseUOMId(int Product_Id, int BaseUOMId, SqlCommand theCommand)
        {

            theCommand.CommandType = CommandType.Text;
            theCommand.CommandText = "update dbo.TolidFormula  set  UOMId=@BaseUOMId  where ProductId=@ProductId ";
            // Clearing drops the caller's earlier parameters, and the command text is replaced
            // too, so the caller must set both again before reusing the command.
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@BaseUOMId", BaseUOMId);
            theCommand.Parameters.AddWithValue("@ProductId", Product_Id);
            theCommand.ExecuteNonQuery();
        }
    }
}
