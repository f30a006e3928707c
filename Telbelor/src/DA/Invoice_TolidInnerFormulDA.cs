/*
 * Stores and loads the inner formula rows of one Invoice_Tolid record, each naming an AnbarId,
 * ProductId, UOMId and a FewMasrafi amount. Reading turns each row's ids into full objects through
 * AnbarDA, ProductDA and UOMDA. Writing runs on a command the caller supplies, so a row, its
 * Invoice_TolidInnerFormulItem children and any delete all share the caller's connection and
 * transaction. Insert writes the parent row first and gives its new identity to each child before
 * that child is inserted.
 */
using Telbelor.Model.Data;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;using Telbelor.WinUI.Forms;

namespace Telbelor.DA
{
    public class Invoice_TolidInnerFormulDA
    {
        #region Members...

        private SqlCommand m_sqlcommand;
        private SqlConnection m_sqlconn;
        #endregion
        #region Constructor...
        public Invoice_TolidInnerFormulDA()
        {
            m_sqlcommand = new SqlCommand();
            m_sqlconn = new SqlConnection();
            m_sqlconn.ConnectionString = SplashForm.ConStr;
            m_sqlcommand.Connection = m_sqlconn;
        }
        #endregion
        #region Methodes...
        /// <summary>
        /// Returns one resolved row for each match on Invoice_TolidId. Any error while reading is
        /// swallowed without a message, so the list may be partial or empty.
        /// </summary>
        public IList<Invoice_TolidInnerFormulDATA> FindAllTolidFormulaId(Int32 Invoice_TolidId)
        {
            IList<Invoice_TolidInnerFormulDATA> theResult = new List<Invoice_TolidInnerFormulDATA>();
            Pro_UOMDA My_Pro_UOM_DA = new Pro_UOMDA();
            UOMDA My_UOM_DA = new UOMDA();
            ProductDA My_Product_DA = new ProductDA();
            AnbarDA My_Anbar_DA = new AnbarDA();

            m_sqlcommand.CommandType = CommandType.Text;
            m_sqlcommand.CommandText = "SELECT   Invoice_TolidInnerFormulId, AnbarId, ProductId,  UOMId, FewMasrafi " + 
          " FROM         dbo.Invoice_TolidInnerFormul where Invoice_TolidId=@Invoice_TolidId";
            m_sqlcommand.Parameters.Clear();
            m_sqlcommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);

            m_sqlconn.Open();
            // ExecuteReader sits outside the try, so an execution error propagates to the caller.
            SqlDataReader dr = m_sqlcommand.ExecuteReader();
            try
            {
                while (dr.Read())
                {
                    Invoice_TolidInnerFormulDATA theData = new Invoice_TolidInnerFormulDATA();
                    Int32 theOrdinal0 = dr.GetOrdinal("Invoice_TolidInnerFormulId");
                    Int32 theOrdinal1 = dr.GetOrdinal("AnbarId");
                    Int32 theOrdinal2 = dr.GetOrdinal("ProductId");
                    Int32 theOrdinal3 = dr.GetOrdinal("UOMId");
                    Int32 theOrdinal4 = dr.GetOrdinal("FewMasrafi");


                    theData.Invoice_TolidId = Invoice_TolidId;

                    if (!dr.IsDBNull(theOrdinal0))
                    {
                        theData.Invoice_TolidInnerFormulId = Convert.ToInt32(dr[theOrdinal0]);
                    }
                    if (!dr.IsDBNull(theOrdinal1))
                    {
                        theData.AnbarId = Convert.ToInt32(dr[theOrdinal1]);
                    }
                    // Each lookup runs even when its id column was NULL, and it then receives
                    // whatever value the id property already held.
                    theData.TheAnbar = My_Anbar_DA.GetById(theData.AnbarId);
                    if (!dr.IsDBNull(theOrdinal2))
                    {
                        theData.ProductId = Convert.ToInt32(dr[theOrdinal2]);
                    }
                    theData.TheProduct = My_Product_DA.GetById(theData.ProductId);
                    if (!dr.IsDBNull(theOrdinal3))
                    {
                        theData.UOMId = Convert.ToInt32(dr[theOrdinal3]);
                    }
                    theData.TheUOM = My_UOM_DA.GetById(theData.UOMId);

                    if (!dr.IsDBNull(theOrdinal4))
                    {
                        theData.FewMasrafi = Convert.ToDecimal(dr[theOrdinal4]);
                    }

                    theResult.Add(theData);
                }

                dr.Close();
            }
            catch (Exception)
            {
                dr.Close();
              
            }
            finally
            {
                m_sqlconn.Close();
            }
            return theResult;
        }

        /// <summary>
        /// theCommand must have an open connection. Its text and parameters are replaced, first for
        /// the parent row and then by each child insert.
        /// </summary>
        public void Insert(Invoice_TolidInnerFormulDATA myData, SqlCommand theCommand)
        {
            Invoice_TolidInnerFormulItemDA Invoice_TolidInnerFormulItem_DA = new Invoice_TolidInnerFormulItemDA();

            Int32 identity = 0;
            theCommand.CommandType = System.Data.CommandType.Text;
            // The batch inserts the row and then selects SCOPE_IDENTITY(). ExecuteScalar therefore
            // returns the id generated by this insert in this scope, not one produced by a
            // trigger.
            theCommand.CommandText = "Insert Into " +
                       "    Invoice_TolidInnerFormul " +
                       "  (Invoice_TolidId,AnbarId,ProductId,UOMId,FewMasrafi) " +
                       "  values " +
                       "  (@Invoice_TolidId,@AnbarId,@ProductId,@UOMId,@FewMasrafi) " +
                       "  select scope_identity() as Invoice_TolidInnerFormulId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", myData.Invoice_TolidId);
            theCommand.Parameters.AddWithValue("@AnbarId", myData.AnbarId);
            theCommand.Parameters.AddWithValue("@ProductId", myData.ProductId);
            theCommand.Parameters.AddWithValue("@UOMId", myData.UOMId);
            theCommand.Parameters.AddWithValue("@FewMasrafi", myData.FewMasrafi);
            identity = Convert.ToInt32(theCommand.ExecuteScalar());
            // Children are inserted after the parent so they can carry its id. For example, a new
            // id of 57 is written into every child's Invoice_TolidInnerFormulId before that
            // child's insert. An empty child list inserts only the parent.
            for (int i = 0; i < myData.TheInvoice_TolidInnerFormulItem.Count; i++)
            {
                myData.TheInvoice_TolidInnerFormulItem[i].Invoice_TolidInnerFormulId = identity;
                Invoice_TolidInnerFormulItem_DA.Insert(myData.TheInvoice_TolidInnerFormulItem[i],theCommand);
            }
        }

        /// <summary>
        /// Removes every inner formula row of the record in one statement on the caller's command.
        /// Invoice_TolidInnerFormulItem rows are not touched here.
        /// </summary>
        public void Delete(Int32 Invoice_TolidId, SqlCommand theCommand)
        {
            theCommand.CommandType = System.Data.CommandType.Text;
            theCommand.CommandText = " Delete From " +
                     "   Invoice_TolidInnerFormul " +
                     "   where Invoice_TolidId=@Invoice_TolidId ";
            theCommand.Parameters.Clear();
            theCommand.Parameters.AddWithValue("@Invoice_TolidId", Invoice_TolidId);
            theCommand.ExecuteNonQuery();
        }
        #endregion
    }
}
